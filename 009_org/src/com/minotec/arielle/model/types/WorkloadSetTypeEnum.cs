// Written for the build: WorkloadSetTypeEnum is missing from the sources. A Java enum class as IKVM converts one, holding the
// constants the code uses, under the names the code uses (most are obfuscated in this copy; their Java names are
// not known, so a constant's name() is its field name). Constants are in the order of their names.
using System;
using IKVM.Attributes;

namespace com.minotec.arielle.model.types
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/WorkloadSetTypeEnum;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class WorkloadSetTypeEnum : java.lang.Enum, WorkloadSetType
	{
		public static WorkloadSetTypeEnum UNKNOWN;
		public static WorkloadSetTypeEnum nxx;
		public static WorkloadSetTypeEnum obg;
		public static WorkloadSetTypeEnum obh;
		public static WorkloadSetTypeEnum obi;
		public static WorkloadSetTypeEnum obl;
		public static WorkloadSetTypeEnum obm;
		public static WorkloadSetTypeEnum obn;
		public static WorkloadSetTypeEnum obp;
		public static WorkloadSetTypeEnum obq;
		public static WorkloadSetTypeEnum obr;
		public static WorkloadSetTypeEnum odl;
		public static WorkloadSetTypeEnum odm;
		public static WorkloadSetTypeEnum odn;
		public static WorkloadSetTypeEnum odp;
		public static WorkloadSetTypeEnum odq;
		public static WorkloadSetTypeEnum odr;
		public static WorkloadSetTypeEnum odu;
		public static WorkloadSetTypeEnum odv;
		public static WorkloadSetTypeEnum odw;
		public static WorkloadSetTypeEnum ody;
		public static WorkloadSetTypeEnum odz;
		public static WorkloadSetTypeEnum oea;
		public static WorkloadSetTypeEnum NONE;
		public static WorkloadSetTypeEnum OpenclSet1;
		public static WorkloadSetTypeEnum OpenclSet10;
		public static WorkloadSetTypeEnum OpenclSet2;
		public static WorkloadSetTypeEnum OpenclSet3;
		public static WorkloadSetTypeEnum OpenclSet4;
		public static WorkloadSetTypeEnum OpenclSet5;
		public static WorkloadSetTypeEnum OpenclSet6;
		public static WorkloadSetTypeEnum OpenclSet7;
		public static WorkloadSetTypeEnum OpenclSet8;
		public static WorkloadSetTypeEnum OpenclSet9;
		public static WorkloadSetTypeEnum UnknownWorkloadSet;

		private static WorkloadSetTypeEnum[] enumConstants;

		private WorkloadSetTypeEnum(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public static WorkloadSetTypeEnum[] values()
		{
			return (WorkloadSetTypeEnum[])enumConstants.Clone();
		}

		public static WorkloadSetTypeEnum valueOf(string name)
		{
			return (WorkloadSetTypeEnum)java.lang.Enum.valueOf(java.lang.Class.forType(typeof(WorkloadSetTypeEnum)), name);
		}

		public string getName()
		{
			return name();
		}

		[Obsolete]
		public string getUiName()
		{
			return name();
		}

		public WorkloadSetType getRootType()
		{
			return this;
		}

		/// <summary>A workload set type carries no preset of its own.</summary>
		[Obsolete]
		public Preset getPreset()
		{
			return Preset.UnknownPreset;
		}

		[Obsolete]
		public bool isDemo()
		{
			return false;
		}

		static WorkloadSetTypeEnum()
		{
			UNKNOWN = new WorkloadSetTypeEnum("UNKNOWN", 0);
			nxx = new WorkloadSetTypeEnum("nxx", 1);
			obg = new WorkloadSetTypeEnum("obg", 2);
			obh = new WorkloadSetTypeEnum("obh", 3);
			obi = new WorkloadSetTypeEnum("obi", 4);
			obl = new WorkloadSetTypeEnum("obl", 5);
			obm = new WorkloadSetTypeEnum("obm", 6);
			obn = new WorkloadSetTypeEnum("obn", 7);
			obp = new WorkloadSetTypeEnum("obp", 8);
			obq = new WorkloadSetTypeEnum("obq", 9);
			obr = new WorkloadSetTypeEnum("obr", 10);
			odl = new WorkloadSetTypeEnum("odl", 11);
			odm = new WorkloadSetTypeEnum("odm", 12);
			odn = new WorkloadSetTypeEnum("odn", 13);
			odp = new WorkloadSetTypeEnum("odp", 14);
			odq = new WorkloadSetTypeEnum("odq", 15);
			odr = new WorkloadSetTypeEnum("odr", 16);
			odu = new WorkloadSetTypeEnum("odu", 17);
			odv = new WorkloadSetTypeEnum("odv", 18);
			odw = new WorkloadSetTypeEnum("odw", 19);
			ody = new WorkloadSetTypeEnum("ody", 20);
			odz = new WorkloadSetTypeEnum("odz", 21);
			oea = new WorkloadSetTypeEnum("oea", 22);
			NONE = new WorkloadSetTypeEnum("NONE", 23);
			OpenclSet1 = new WorkloadSetTypeEnum("OpenclSet1", 24);
			OpenclSet10 = new WorkloadSetTypeEnum("OpenclSet10", 25);
			OpenclSet2 = new WorkloadSetTypeEnum("OpenclSet2", 26);
			OpenclSet3 = new WorkloadSetTypeEnum("OpenclSet3", 27);
			OpenclSet4 = new WorkloadSetTypeEnum("OpenclSet4", 28);
			OpenclSet5 = new WorkloadSetTypeEnum("OpenclSet5", 29);
			OpenclSet6 = new WorkloadSetTypeEnum("OpenclSet6", 30);
			OpenclSet7 = new WorkloadSetTypeEnum("OpenclSet7", 31);
			OpenclSet8 = new WorkloadSetTypeEnum("OpenclSet8", 32);
			OpenclSet9 = new WorkloadSetTypeEnum("OpenclSet9", 33);
			UnknownWorkloadSet = new WorkloadSetTypeEnum("UnknownWorkloadSet", 34);
			enumConstants = new WorkloadSetTypeEnum[] { UNKNOWN, nxx, obg, obh, obi, obl, obm, obn, obp, obq, obr, odl, odm, odn, odp, odq, odr, odu, odv, odw, ody, odz, oea, NONE, OpenclSet1, OpenclSet10, OpenclSet2, OpenclSet3, OpenclSet4, OpenclSet5, OpenclSet6, OpenclSet7, OpenclSet8, OpenclSet9, UnknownWorkloadSet };
		}
	}
}
