namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Constant values for platform.
    /// </summary>
    public sealed class PlatformName
    {
        /// <summary>
        /// Single name used to identify the platform setting; callers compare against this exact
        /// lowercase string.
        /// </summary>
        public const string Platform = "platform";
    }
}
