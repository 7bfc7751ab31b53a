namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// The products a benchmark test ships in (see BenchmarkTestType.Products). Current is the
    /// product this library runs in; its Name names the folder under Documents that holds the logs.
    /// </summary>
    public sealed class Product
    {
        public static readonly Product DMark = new Product("DMark");

        public static readonly Product PCMark8 = new Product("PCMark 8");

        /// <summary>
        /// The extended PCMark 8 that the program runs; its results carry the versions of its tests.
        /// </summary>
        public static readonly Product PCMark8x = new Product("PCMark 8");

        public static readonly Product Current = PCMark8x;

        private Product(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
