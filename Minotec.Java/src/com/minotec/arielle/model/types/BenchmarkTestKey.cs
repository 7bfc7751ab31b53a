// Written for the build: BenchmarkTestKey is missing from the sources. The key of a benchmark test definition:
// the product, its version and the test with its preset; equal keys name the same definition.
using com.minotec.arielle.model;

namespace com.minotec.arielle.model.types
{
	public sealed class BenchmarkTestKey : java.lang.Object
	{
		private readonly Product product;

		private readonly Version version;

		private readonly TestAndPresetType testAndPresetType;

		public BenchmarkTestKey(Product product, Version version, TestAndPresetType testAndPresetType)
		{
			this.product = (Product)com.google.common.@base.Preconditions.checkNotNull(product);
			this.version = (Version)com.google.common.@base.Preconditions.checkNotNull(version);
			this.testAndPresetType = (TestAndPresetType)com.google.common.@base.Preconditions.checkNotNull(testAndPresetType);
		}

		public ProductVersionKey getProductVersionKey()
		{
			return new ProductVersionKey(product, version);
		}

		public TestAndPresetType getTestAndPresetType()
		{
			return testAndPresetType;
		}

		public override bool equals(object obj)
		{
			return obj is BenchmarkTestKey other && other.product == product && version.equals(other.version) && testAndPresetType.equals(other.testAndPresetType);
		}

		public override int hashCode()
		{
			return java.util.Objects.hash(product, version, testAndPresetType);
		}

		public override string toString()
		{
			return "BenchmarkTestKey[" + product + ", " + version + ", " + testAndPresetType + "]";
		}
	}
}
