namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// This defines possible compute modes that engines can have
    /// </summary>
    public sealed class BenchmarkComputeModeName
    {
        /// <summary>
        /// compute mode accelerated
        /// </summary>
        public const string Accelerated = "accelerated";

        /// <summary>
        /// compute mode conventional
        /// </summary>
        public const string Conventional = "conventional";

        /// <summary>
        /// compute mode custom
        /// </summary>
        public const string Custom = "custom";

        /// <summary>
        /// compute mode userselected
        /// </summary>
        public const string UserSelected = "userselected";
    }
}
