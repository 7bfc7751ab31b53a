/*
 * A trigger with a name and the ChopsEventSource it came from.
 */
#pragma warning disable 1591

namespace com.minotec.chops.clientmodel
{
	public interface ChopsTrigger
	{
		global::com.minotec.chops.model.ChopsEventSource getEventSource();
		string name();
	}
}
