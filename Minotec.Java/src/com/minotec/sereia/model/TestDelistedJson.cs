/*
 * Records, for one test and preset, whether it is delisted, along with a list of OS version
 * strings. The only constructor takes no arguments, so instances are filled through the setters,
 * for example by a JSON deserializer. Each field stays null or false until it is set.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;
using java.lang;
using java.util;
using IKVM.Attributes;

namespace com.minotec.sereia.model
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class TestDelistedJson : Object
	{
		private TestAndPresetType testAndPresetType;

		private bool delisted;

		/// <summary>
		/// Stays null, not empty, until setOsVersions is called, so readers of getOsVersions must
		/// handle null.
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List osVersions;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TestDelistedJson()
		{
		}

		public virtual void setTestAndPresetType(TestAndPresetType testAndPresetType)
		{
			this.testAndPresetType = testAndPresetType;
		}

		public virtual TestAndPresetType getTestAndPresetType()
		{
			return testAndPresetType;
		}

		public virtual bool isDelisted()
		{
			return delisted;
		}

		public virtual void setDelisted(bool delisted)
		{
			this.delisted = delisted;
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getOsVersions()
		{
			return osVersions;
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setOsVersions(List osVersions)
		{
			this.osVersions = osVersions;
		}
	}
}
