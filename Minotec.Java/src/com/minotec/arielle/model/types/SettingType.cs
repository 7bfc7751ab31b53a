// Written for the build: SettingType is missing from the sources. A Java enum class as IKVM converts one, holding the
// constants the code uses, under the names the code uses (most are obfuscated in this copy; their Java names are
// not known, so a constant's name() is its field name). Constants are in the order of their names.
using System;
using IKVM.Attributes;

namespace com.minotec.arielle.model.types
{
	/// <summary>
	/// A lookup miss has two outcomes: get returns UNKNOWN and getByConstantName returns null. Both
	/// compare against name(), which is the string passed to the constructor and is kept equal to
	/// the field name. Renaming a field without its string, or the reverse, changes what names
	/// resolve to.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/SettingType;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class SettingType : java.lang.Enum
	{
		/// <summary>
		/// Has ordinal 0 and is also what get returns for a name that matches nothing, so
		/// get("UNKNOWN") and get("no such name") give the same result. Call getByConstantName to
		/// tell them apart.
		/// </summary>
		public static SettingType UNKNOWN;
		/// <summary>
		/// The constants from nfx to nwh take ordinals 1 to 89 in the order listed, which is
		/// alphabetical. Inserting one in the middle shifts the ordinal of every constant after it.
		/// </summary>
		public static SettingType nfx;
		public static SettingType nfy;
		public static SettingType nfz;
		public static SettingType ngd;
		public static SettingType nge;
		public static SettingType ngi;
		public static SettingType ngm;
		public static SettingType ngr;
		public static SettingType ngs;
		public static SettingType ngt;
		public static SettingType ngv;
		public static SettingType ngx;
		public static SettingType nkv;
		public static SettingType nkw;
		public static SettingType nkx;
		public static SettingType nky;
		public static SettingType nkz;
		public static SettingType nlb;
		public static SettingType nlc;
		public static SettingType nlf;
		public static SettingType nlg;
		public static SettingType nlh;
		public static SettingType nli;
		public static SettingType nlj;
		public static SettingType nlk;
		public static SettingType nlm;
		public static SettingType nln;
		public static SettingType nlp;
		public static SettingType nmp;
		public static SettingType nms;
		public static SettingType nmu;
		public static SettingType nmv;
		public static SettingType nmw;
		public static SettingType nnk;
		public static SettingType nnl;
		public static SettingType nnm;
		public static SettingType nnn;
		public static SettingType nno;
		public static SettingType nnp;
		public static SettingType nnq;
		public static SettingType nnr;
		public static SettingType nns;
		public static SettingType nnt;
		public static SettingType nnu;
		public static SettingType nnv;
		public static SettingType nnw;
		public static SettingType nny;
		public static SettingType nnz;
		public static SettingType noa;
		public static SettingType nob;
		public static SettingType nod;
		public static SettingType nog;
		public static SettingType nou;
		public static SettingType noz;
		public static SettingType npa;
		public static SettingType npb;
		public static SettingType npd;
		public static SettingType nph;
		public static SettingType npi;
		public static SettingType npt;
		public static SettingType nqc;
		public static SettingType nqe;
		public static SettingType nqv;
		public static SettingType nqx;
		public static SettingType nqy;
		public static SettingType nre;
		public static SettingType nrf;
		public static SettingType nri;
		public static SettingType nrk;
		public static SettingType nrl;
		public static SettingType nrp;
		public static SettingType nrq;
		public static SettingType nsi;
		public static SettingType nsr;
		public static SettingType ntu;
		public static SettingType ntv;
		public static SettingType nuc;
		public static SettingType nuj;
		public static SettingType nvb;
		public static SettingType nvc;
		public static SettingType nvd;
		public static SettingType nve;
		public static SettingType nvg;
		public static SettingType nvo;
		public static SettingType nwb;
		public static SettingType nwe;
		public static SettingType nwf;
		public static SettingType nwg;
		public static SettingType nwh;
		/// <summary>
		/// These seven follow the short-named ones with ordinals 90 to 96, and are also
		/// alphabetical among themselves.
		/// </summary>
		public static SettingType LoopCount;
		public static SettingType LoopInfinitely;
		public static SettingType MockWorkload;
		public static SettingType ProgressScreenDelay;
		public static SettingType RobustRun;
		public static SettingType ShortProgressScreenDelay;
		/// <summary>
		/// WorkloadSetting is the last constant, at ordinal 96, so there are 97 constants in all.
		/// </summary>
		public static SettingType WorkloadSetting;

		/// <summary>A set of constants the code tests membership in; which constants belong to it is not known, so it is empty.</summary>
		public static com.google.common.collect.ImmutableSet nwl = com.google.common.collect.ImmutableSet.of();

		/// <summary>
		/// Array of every constant in ordinal order, read only by getByConstantName, so its
		/// contents decide which names resolve.
		/// </summary>
		private static SettingType[] enumConstants;

		/// <summary>
		/// Stores only name and ordinal in the Java enum base, so two constants differ by nothing
		/// else.
		/// </summary>
		private SettingType(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		/// <summary>
		/// Java Enum.valueOf with the exact constant name, e.g. "LoopCount". An unknown name throws
		/// IllegalArgumentException instead of giving UNKNOWN as get does.
		/// </summary>
		public static SettingType valueOf(string name)
		{
			return (SettingType)java.lang.Enum.valueOf(java.lang.Class.forType(typeof(SettingType)), name);
		}

		/// <summary>
		/// Same as name(), so get and getByConstantName match the same strings as valueOf; for
		/// example, LoopInfinitely.getName() is "LoopInfinitely".
		/// </summary>
		public string getName()
		{
			return name();
		}

		/// <summary>The setting type of a name, UNKNOWN for names of no setting type.</summary>
		public static SettingType get(string name)
		{
			// A miss comes back null and is replaced by UNKNOWN. This includes a null name,
			// because no constant's name() is null.
			SettingType found = getByConstantName(name);
			return found ?? UNKNOWN;
		}

		/// <summary>The setting type of a Java constant name, null for names of no setting type.</summary>
		public static SettingType getByConstantName(string name)
		{
			// Linear scan of the 97 constants on each call, using ordinal, case-sensitive string
			// ==. "loopcount" matches nothing, while "LoopCount" returns LoopCount at index 90.
			foreach (SettingType type in enumConstants)
			{
				if (type.name() == name)
					return type;
			}
			// Returns null rather than UNKNOWN, so a miss stays distinguishable from the UNKNOWN
			// constant.
			return null;
		}

		/// <summary>
		/// Each constant is created with an ordinal equal to its place in the list, then
		/// enumConstants is built from the same fields in the same order. The array must come last,
		/// or it would hold nulls for constants not yet assigned.
		/// </summary>
		static SettingType()
		{
			// Created first, so it has ordinal 0.
			UNKNOWN = new SettingType("UNKNOWN", 0);
			nfx = new SettingType("nfx", 1);
			nfy = new SettingType("nfy", 2);
			nfz = new SettingType("nfz", 3);
			ngd = new SettingType("ngd", 4);
			nge = new SettingType("nge", 5);
			ngi = new SettingType("ngi", 6);
			ngm = new SettingType("ngm", 7);
			ngr = new SettingType("ngr", 8);
			ngs = new SettingType("ngs", 9);
			ngt = new SettingType("ngt", 10);
			ngv = new SettingType("ngv", 11);
			ngx = new SettingType("ngx", 12);
			nkv = new SettingType("nkv", 13);
			nkw = new SettingType("nkw", 14);
			nkx = new SettingType("nkx", 15);
			nky = new SettingType("nky", 16);
			nkz = new SettingType("nkz", 17);
			nlb = new SettingType("nlb", 18);
			nlc = new SettingType("nlc", 19);
			nlf = new SettingType("nlf", 20);
			nlg = new SettingType("nlg", 21);
			nlh = new SettingType("nlh", 22);
			nli = new SettingType("nli", 23);
			nlj = new SettingType("nlj", 24);
			nlk = new SettingType("nlk", 25);
			nlm = new SettingType("nlm", 26);
			nln = new SettingType("nln", 27);
			nlp = new SettingType("nlp", 28);
			nmp = new SettingType("nmp", 29);
			nms = new SettingType("nms", 30);
			nmu = new SettingType("nmu", 31);
			nmv = new SettingType("nmv", 32);
			nmw = new SettingType("nmw", 33);
			nnk = new SettingType("nnk", 34);
			nnl = new SettingType("nnl", 35);
			nnm = new SettingType("nnm", 36);
			nnn = new SettingType("nnn", 37);
			nno = new SettingType("nno", 38);
			nnp = new SettingType("nnp", 39);
			nnq = new SettingType("nnq", 40);
			nnr = new SettingType("nnr", 41);
			nns = new SettingType("nns", 42);
			nnt = new SettingType("nnt", 43);
			nnu = new SettingType("nnu", 44);
			nnv = new SettingType("nnv", 45);
			nnw = new SettingType("nnw", 46);
			nny = new SettingType("nny", 47);
			nnz = new SettingType("nnz", 48);
			noa = new SettingType("noa", 49);
			nob = new SettingType("nob", 50);
			nod = new SettingType("nod", 51);
			nog = new SettingType("nog", 52);
			nou = new SettingType("nou", 53);
			noz = new SettingType("noz", 54);
			npa = new SettingType("npa", 55);
			npb = new SettingType("npb", 56);
			npd = new SettingType("npd", 57);
			nph = new SettingType("nph", 58);
			npi = new SettingType("npi", 59);
			npt = new SettingType("npt", 60);
			nqc = new SettingType("nqc", 61);
			nqe = new SettingType("nqe", 62);
			nqv = new SettingType("nqv", 63);
			nqx = new SettingType("nqx", 64);
			nqy = new SettingType("nqy", 65);
			nre = new SettingType("nre", 66);
			nrf = new SettingType("nrf", 67);
			nri = new SettingType("nri", 68);
			nrk = new SettingType("nrk", 69);
			nrl = new SettingType("nrl", 70);
			nrp = new SettingType("nrp", 71);
			nrq = new SettingType("nrq", 72);
			nsi = new SettingType("nsi", 73);
			nsr = new SettingType("nsr", 74);
			ntu = new SettingType("ntu", 75);
			ntv = new SettingType("ntv", 76);
			nuc = new SettingType("nuc", 77);
			nuj = new SettingType("nuj", 78);
			nvb = new SettingType("nvb", 79);
			nvc = new SettingType("nvc", 80);
			nvd = new SettingType("nvd", 81);
			nve = new SettingType("nve", 82);
			nvg = new SettingType("nvg", 83);
			nvo = new SettingType("nvo", 84);
			nwb = new SettingType("nwb", 85);
			nwe = new SettingType("nwe", 86);
			nwf = new SettingType("nwf", 87);
			nwg = new SettingType("nwg", 88);
			nwh = new SettingType("nwh", 89);
			// LoopCount starts the named block at ordinal 90, right after nwh at 89.
			LoopCount = new SettingType("LoopCount", 90);
			LoopInfinitely = new SettingType("LoopInfinitely", 91);
			MockWorkload = new SettingType("MockWorkload", 92);
			ProgressScreenDelay = new SettingType("ProgressScreenDelay", 93);
			RobustRun = new SettingType("RobustRun", 94);
			ShortProgressScreenDelay = new SettingType("ShortProgressScreenDelay", 95);
			WorkloadSetting = new SettingType("WorkloadSetting", 96);
			// 97 entries, at indices 0 to 96, matching the ordinals above. A constant left out of
			// this array still exists as a field, but get would map its name to UNKNOWN.
			enumConstants = new SettingType[] { UNKNOWN, nfx, nfy, nfz, ngd, nge, ngi, ngm, ngr, ngs, ngt, ngv, ngx, nkv, nkw, nkx, nky, nkz, nlb, nlc, nlf, nlg, nlh, nli, nlj, nlk, nlm, nln, nlp, nmp, nms, nmu, nmv, nmw, nnk, nnl, nnm, nnn, nno, nnp, nnq, nnr, nns, nnt, nnu, nnv, nnw, nny, nnz, noa, nob, nod, nog, nou, noz, npa, npb, npd, nph, npi, npt, nqc, nqe, nqv, nqx, nqy, nre, nrf, nri, nrk, nrl, nrp, nrq, nsi, nsr, ntu, ntv, nuc, nuj, nvb, nvc, nvd, nve, nvg, nvo, nwb, nwe, nwf, nwg, nwh, LoopCount, LoopInfinitely, MockWorkload, ProgressScreenDelay, RobustRun, ShortProgressScreenDelay, WorkloadSetting };
		}
	}
}
