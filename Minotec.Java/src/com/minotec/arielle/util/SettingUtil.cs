/*
 * Looks up a setting of a given SettingType in a collection and returns its int, boolean or string
 * value, or a caller-supplied default when no match exists. Two families of methods run side by
 * side: one works on ConcreteSetting items and one on SettingTemplate items. Each family has a
 * two-argument finder that only scans the collection, and a three-argument finder that falls back
 * to a SettingSource parent when the scan finds nothing. The typed getters all go through a finder
 * and read a value only after a non-null match comes back, so a missing setting never reaches
 * getIntValue, getBooleanValue or getStringValue. No state is kept between calls.
 */
using System;
namespace com.minotec.arielle.util
{
	/// <summary>
	/// Every method is static, and the public constructor creates an instance with no fields, so
	/// any work happens through the class itself.
	/// </summary>
	public class SettingUtil : global::java.lang.Object
	{
		/// <summary>
		/// Reads an int from the first ConcreteSetting whose type is settingType, searching only
		/// the given collection with no parent fallback. A null collection or no match yields
		/// defValue; for example, settings without that type and a defValue of 30 return 30.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom/minotec/arielle/m" +
			"odel/types/SettingType;I)I")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			16, 104, 99, 130
		})]
		public static int getIntSetting(global::java.util.Collection settings, global::com.minotec.arielle.model.types.SettingType settingType, int defValue)
		{
			global::com.minotec.arielle.model.ConcreteSetting concreteSetting = global::com.minotec.arielle.util.SettingUtil.findSettingByType(settingType, settings);
			if (concreteSetting == null)
			{
				return defValue;
			}
			return concreteSetting.getIntValue();
		}

		/// <summary>
		/// Boolean counterpart of the int getter above, also without a parent fallback. A found
		/// setting's own getBooleanValue result wins over defValue, even when that result is false.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom/minotec/arielle/m" +
			"odel/types/SettingType;Z)Z")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 124, 162, 104, 99, 130
		})]
		public static bool getBooleanSetting(global::java.util.Collection settings, global::com.minotec.arielle.model.types.SettingType settingType, bool defValue)
		{
			// defValue is held as 1 or 0 and turned back into a bool on the not-found path, so the
			// result there is exactly defValue.
			int num = defValue ? 1 : 0;
			global::com.minotec.arielle.model.ConcreteSetting concreteSetting = global::com.minotec.arielle.util.SettingUtil.findSettingByType(settingType, settings);
			if (concreteSetting == null)
			{
				return num != 0;
			}
			return concreteSetting.getBooleanValue();
		}

		/// <summary>
		/// Two-level lookup: the local collection is searched first, and parent is asked only when
		/// that search finds nothing. A local entry therefore overrides the parent's entry of the
		/// same type. parent may be null, in which case a local miss returns null, so callers must
		/// check the Nullable result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom/minotec/arielle/m" +
			"odel/structure/SettingSource<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom" +
			"/minotec/arielle/model/types/SettingType;)Lcom/minotec/arielle/model/Co" +
			"ncreteSetting;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 172, 136, 134, 141
		})]
		[global::javax.annotation.Nullable(new object[]
		{
			(byte)64,
			"Ljavax/annotation/Nullable;"
		})]
		public static global::com.minotec.arielle.model.ConcreteSetting findSettingByType(global::java.util.Collection settings, global::com.minotec.arielle.model.structure.SettingSource parent, global::com.minotec.arielle.model.types.SettingType type)
		{
			global::com.minotec.arielle.model.ConcreteSetting concreteSetting = global::com.minotec.arielle.util.SettingUtil.findSettingByType(type, settings);
			if (concreteSetting == null && parent != null)
			{
				// The parent's answer is cast to ConcreteSetting. If the parent has no setting of
				// this type either, the null it returns passes straight through to the caller.
				return (global::com.minotec.arielle.model.ConcreteSetting)(object)parent.getSettingByType(type);
			}
			return concreteSetting;
		}

		/// <summary>
		/// int getter with parent fallback; defaultValue is returned only when neither the local
		/// collection nor the parent yields a setting. Example: no local match, the parent holds
		/// the type with value 5, and defaultValue is 0, so the result is 5.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom/minotec/arielle/m" +
			"odel/structure/SettingSource<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom" +
			"/minotec/arielle/model/types/SettingType;I)I")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			42, 105, 99, 130
		})]
		public static int getIntSetting(global::java.util.Collection settings, global::com.minotec.arielle.model.structure.SettingSource parent, global::com.minotec.arielle.model.types.SettingType type, int defaultValue)
		{
			global::com.minotec.arielle.model.ConcreteSetting concreteSetting = global::com.minotec.arielle.util.SettingUtil.findSettingByType(settings, parent, type);
			if (concreteSetting == null)
			{
				return defaultValue;
			}
			return concreteSetting.getIntValue();
		}

		/// <summary>
		/// Boolean getter with parent fallback, checked in the same order as the int version: local
		/// collection, then parent, then defaultValue.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom/minotec/arielle/m" +
			"odel/structure/SettingSource<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom" +
			"/minotec/arielle/model/types/SettingType;Z)Z")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 121, 66, 105, 99, 130
		})]
		public static bool getBooleanSetting(global::java.util.Collection settings, global::com.minotec.arielle.model.structure.SettingSource parent, global::com.minotec.arielle.model.types.SettingType type, bool defaultValue)
		{
			// defaultValue is held as 1 or 0 and turned back into a bool unchanged when nothing is
			// found.
			int num = defaultValue ? 1 : 0;
			global::com.minotec.arielle.model.ConcreteSetting concreteSetting = global::com.minotec.arielle.util.SettingUtil.findSettingByType(settings, parent, type);
			if (concreteSetting == null)
			{
				return num != 0;
			}
			return concreteSetting.getBooleanValue();
		}

		/// <summary>
		/// String getter with parent fallback. When a setting is found, its getStringValue result
		/// is returned as is, even if that is null, so defaultValue covers only the not-found case.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom/minotec/arielle/m" +
			"odel/structure/SettingSource<Lcom/minotec/arielle/model/ConcreteSetting;>;Lcom" +
			"/minotec/arielle/model/types/SettingType;Ljava/lang/String;)Ljava/lang/Strin" +
			"g;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			50, 105, 99, 130
		})]
		public static string getStringSetting(global::java.util.Collection settings, global::com.minotec.arielle.model.structure.SettingSource parent, global::com.minotec.arielle.model.types.SettingType type, string defaultValue)
		{
			global::com.minotec.arielle.model.ConcreteSetting concreteSetting = global::com.minotec.arielle.util.SettingUtil.findSettingByType(settings, parent, type);
			if (concreteSetting == null)
			{
				return defaultValue;
			}
			return concreteSetting.getStringValue();
		}

		/// <summary>
		/// Same two-level lookup for SettingTemplate items: local templates first, then parent when
		/// it is non-null, otherwise null. A local template shadows the parent's template of the
		/// same type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/structure/SettingTemplate;>;Lcom/futurema" +
			"rk/arielle/model/structure/SettingSource<Lcom/minotec/arielle/model/structu" +
			"re/SettingTemplate;>;Lcom/minotec/arielle/model/types/SettingType;)Lcom/futu" +
			"remark/arielle/model/structure/SettingTemplate;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 185, 136, 134, 141
		})]
		[global::javax.annotation.Nullable(new object[]
		{
			(byte)64,
			"Ljavax/annotation/Nullable;"
		})]
		public static global::com.minotec.arielle.model.structure.SettingTemplate findStructureSettingByType(global::java.util.Collection settingTemplates, global::com.minotec.arielle.model.structure.SettingSource parent, global::com.minotec.arielle.model.types.SettingType type)
		{
			global::com.minotec.arielle.model.structure.SettingTemplate settingTemplate = global::com.minotec.arielle.util.SettingUtil.findStructureSettingByType(settingTemplates, type);
			if (settingTemplate == null && parent != null)
			{
				// The parent's answer is cast to SettingTemplate, and a null from the parent comes
				// back as null.
				return (global::com.minotec.arielle.model.structure.SettingTemplate)(object)parent.getSettingByType(type);
			}
			return settingTemplate;
		}

		/// <summary>
		/// int read along the template chain; defaultValue is used when no template of this type is
		/// found locally or in the parent.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/structure/SettingTemplate;>;Lcom/futurema" +
			"rk/arielle/model/structure/SettingSource<Lcom/minotec/arielle/model/structu" +
			"re/SettingTemplate;>;Lcom/minotec/arielle/model/types/SettingType;I)I")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			66, 105, 99, 130
		})]
		public static int getIntStructureSetting(global::java.util.Collection settingTemplates, global::com.minotec.arielle.model.structure.SettingSource parent, global::com.minotec.arielle.model.types.SettingType type, int defaultValue)
		{
			global::com.minotec.arielle.model.structure.SettingTemplate settingTemplate = global::com.minotec.arielle.util.SettingUtil.findStructureSettingByType(settingTemplates, parent, type);
			if (settingTemplate == null)
			{
				return defaultValue;
			}
			return settingTemplate.getIntValue();
		}

		/// <summary>
		/// Boolean read along the template chain; a found template's value wins over defaultValue,
		/// even when that value is false.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/structure/SettingTemplate;>;Lcom/futurema" +
			"rk/arielle/model/structure/SettingSource<Lcom/minotec/arielle/model/structu" +
			"re/SettingTemplate;>;Lcom/minotec/arielle/model/types/SettingType;Z)Z")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 115, 66, 105, 99, 130
		})]
		public static bool getBooleanStructureSetting(global::java.util.Collection settingTemplates, global::com.minotec.arielle.model.structure.SettingSource parent, global::com.minotec.arielle.model.types.SettingType type, bool defaultValue)
		{
			int num = defaultValue ? 1 : 0;
			global::com.minotec.arielle.model.structure.SettingTemplate settingTemplate = global::com.minotec.arielle.util.SettingUtil.findStructureSettingByType(settingTemplates, parent, type);
			if (settingTemplate == null)
			{
				return num != 0;
			}
			return settingTemplate.getBooleanValue();
		}

		/// <summary>
		/// String read along the template chain; a found template's null string is returned as null
		/// rather than replaced by defaultValue.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/structure/SettingTemplate;>;Lcom/futurema" +
			"rk/arielle/model/structure/SettingSource<Lcom/minotec/arielle/model/structu" +
			"re/SettingTemplate;>;Lcom/minotec/arielle/model/types/SettingType;Ljava/lang" +
			"/String;)Ljava/lang/String;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			74, 105, 99, 130
		})]
		public static string getStringStructureSetting(global::java.util.Collection settingTemplates, global::com.minotec.arielle.model.structure.SettingSource parent, global::com.minotec.arielle.model.types.SettingType type, string defaultValue)
		{
			global::com.minotec.arielle.model.structure.SettingTemplate settingTemplate = global::com.minotec.arielle.util.SettingUtil.findStructureSettingByType(settingTemplates, parent, type);
			if (settingTemplate == null)
			{
				return defaultValue;
			}
			return settingTemplate.getStringValue();
		}

		/// <summary>
		/// Linear scan that returns the first ConcreteSetting whose getType() is the very same
		/// object as type. The comparison is by reference, not equals(), so only that identical
		/// instance matches. When several entries share a type, the first in the collection's
		/// iteration order wins.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/types/SettingType;Ljava/util/Collection<Lcom/minotec/arielle/" +
			"model/ConcreteSetting;>;)Lcom/minotec/arielle/model/ConcreteSetting;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 160, 99, 123, 105, 130, 130
		})]
		[global::javax.annotation.Nullable(new object[]
		{
			(byte)64,
			"Ljavax/annotation/Nullable;"
		})]
		public static global::com.minotec.arielle.model.ConcreteSetting findSettingByType(global::com.minotec.arielle.model.types.SettingType type, global::java.util.Collection settings)
		{
			// A null collection is treated like an empty one and leads straight to the null
			// result.
			if (settings != null)
			{
				global::java.util.Iterator iterator = settings.iterator();
				while (iterator.hasNext())
				{
					global::com.minotec.arielle.model.ConcreteSetting concreteSetting = (global::com.minotec.arielle.model.ConcreteSetting)(object)iterator.next();
					if ((object)concreteSetting.getType() == (object)type)
					{
						return concreteSetting;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Same reference-equality scan over SettingTemplate items: the first match in iteration
		/// order, or null for a null collection or no match. The parameter order is the reverse of
		/// the ConcreteSetting finder, with the collection first and the type second.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/structure/SettingTemplate;>;Lcom/futurema" +
			"rk/arielle/model/types/SettingType;)Lcom/minotec/arielle/model/structure/Sett" +
			"ingTemplate;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			5, 99, 123, 105, 130, 130
		})]
		[global::javax.annotation.Nullable(new object[]
		{
			(byte)64,
			"Ljavax/annotation/Nullable;"
		})]
		public static global::com.minotec.arielle.model.structure.SettingTemplate findStructureSettingByType(global::java.util.Collection settingTemplates, global::com.minotec.arielle.model.types.SettingType type)
		{
			if (settingTemplates != null)
			{
				global::java.util.Iterator iterator = settingTemplates.iterator();
				while (iterator.hasNext())
				{
					global::com.minotec.arielle.model.structure.SettingTemplate settingTemplate = (global::com.minotec.arielle.model.structure.SettingTemplate)(object)iterator.next();
					if ((object)settingTemplate.getType() == (object)type)
					{
						return settingTemplate;
					}
				}
			}
			return null;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		public SettingUtil() : base()
		{
		}
	}
}
