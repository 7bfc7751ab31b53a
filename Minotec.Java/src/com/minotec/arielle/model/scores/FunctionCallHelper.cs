// Written for the build: FunctionCallHelper is missing from the sources. The code only names it as a
// parameter type of a MethodMatch constructor that ignores it (no member is called).
namespace com.minotec.arielle.model.scores
{
	public sealed class FunctionCallHelper : java.lang.Object
	{
		private FunctionCallHelper()
		{
		}
	}
}
