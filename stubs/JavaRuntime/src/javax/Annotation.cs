// Stand-in for the JSR-305 annotations (javax.annotation) as IKVM turns them into .NET attributes.
namespace javax.annotation
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public sealed class CheckForNullAttribute : System.Attribute
    {
        public CheckForNullAttribute()
        {
        }
    }
}
