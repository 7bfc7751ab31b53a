/*
 * Plain bean with three string fields, name, version and buildNumber, each null until its setter
 * runs. All three are stored and returned as given, with no parsing or checks. A version string is
 * therefore never compared or split here.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable CS0109

namespace com.minotec.arielle.model.systeminfoservermark
{
	[SourceFile("OperationSystemServermark.java")]
	[Modifiers(Modifiers.Public | Modifiers.Super)]
	public class OperationSystemServermark : java.lang.Object
	{
		private string name;

		private string version;

		private string buildNumber;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public OperationSystemServermark()
		{
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual string getVersion()
		{
			return version;
		}

		public virtual void setVersion(string version)
		{
			this.version = version;
		}

		public virtual string getBuildNumber()
		{
			return buildNumber;
		}

		public virtual void setBuildNumber(string buildNumber)
		{
			this.buildNumber = buildNumber;
		}
	}
}
