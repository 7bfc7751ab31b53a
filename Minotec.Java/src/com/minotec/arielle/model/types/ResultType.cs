/*
 * Describes one kind of measured result and derives the names it shows in code, URLs, the UI and
 * exports from a constant name such as "PhysicsScore_Extreme". The short constructor splits that
 * name on underscores to work out the preset and each name form, while the long constructor takes
 * every value as given. Formatting, level, units and target subsystems are all forwarded to the
 * ResultBaseType. Equality and hashing use all ten fields, but sort order uses only the priority
 * and then the constant name.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace com.minotec.arielle.model.types
{

	using com.fasterxml.jackson.annotation;
	using com.minotec.arielle.model.util;
	using ResultValueFormatter = com.minotec.arielle.model.types.@internal.ResultValueFormatter;
	using ImmutableSet = com.google.common.collect.ImmutableSet;
	using ComparisonChain = com.google.common.collect.ComparisonChain;
	using Objects = com.google.common.@base.Objects;
	using javax.annotation;

	public class ResultType : IComparable
	{

		private readonly string javaConstantName;
		private readonly Preset preset;
		private readonly string xmlExportName;
		private readonly string uiName;
		private readonly string camelCaseName;
		private readonly ResultBaseType resultBaseType;
		private readonly string shortName;
		private readonly string urlName;
		private readonly int orderingPriority;
		private readonly string formatterKey;

		/// <summary>
		/// Forwarded to the base type, so every result type sharing a ResultBaseType reports the
		/// same level.
		/// </summary>
		public virtual ResultLevelType getResultLevelType()
		{
			return getResultBaseType().getResultLevelType();
		}

		// Written for the build: the Java-named equality members that the converted callers call.
		public virtual int hashCode()
		{
			return GetHashCode();
		}

		public virtual bool equals(object o)
		{
			return Equals(o);
		}

		public override int GetHashCode()
		{
			// Hashes the same ten fields that Equals compares, so equal instances get equal
			// hashes.
			return java.util.Objects.hash(new object[] { javaConstantName, preset, xmlExportName, uiName, camelCaseName, resultBaseType, shortName, urlName, orderingPriority, formatterKey });
		}

		/// <summary>
		/// With Jackson's JsonValue, an instance is serialized as this single string rather than as
		/// an object.
		/// </summary>
		[JsonValue]
		public virtual string getJavaConstantName()
		{
			return javaConstantName;
		}

		public virtual ResultValueFormatter getXmlExportFormatter()
		{
			return resultBaseType.getExportFormatter();
		}

		public virtual ResultValueFormatter getPdfExportFormatter()
		{
			return resultBaseType.getPdfExportFormatter();
		}

		public virtual ResultValueFormatter getFormatter()
		{
			return resultBaseType.getFormatter();
		}

		[ODataValue]
		public virtual string getUiName()
		{
			return uiName;
		}

		public virtual ResultBaseType getResultBaseType()
		{
			return resultBaseType;
		}

		public virtual Preset getPreset()
		{
			return preset;
		}

		public virtual string getEnglishUnit()
		{
			return getFormatter().getUnit().getEnglishUnit();
		}

		/// <summary>
		/// Goes through the formatter's UI unit, which may differ from the unit getEnglishUnit
		/// reads.
		/// </summary>
		public virtual string getEnglishUnitForUi()
		{
			return getFormatter().getUnitForUi().getEnglishUnit();
		}

		public virtual string getXmlExportName()
		{
			return xmlExportName;
		}

		/// <summary>
		/// The usual constructor for standard result types.
		/// </summary>
		/// <param name="javaConstantName"> must be in the format "ResultName_PresetName"  e.g. "PhysicsScore_Extreme" </param>
		/// <param name="resultBaseType"> not null </param>
		/// <param name="orderingPriority"> the preset specific ordering. Preset prioritization is 0xAABBCC, where AA is the
		///                         priority of the preset, BB is the priority of the RBT within that preset and CC
		///                         the priority of the actual result type. For example Demo=0, Entry=1, Extreme=2,
		///                         Custom=3 and GT Tests=0, Physics=1, Command=2. Does not need to start from 1 or be
		///                         consecutive. </param>
		public ResultType(string javaConstantName, ResultBaseType resultBaseType, int orderingPriority, string formatter)
		{
			// Order matters here: preset must be assigned before parseUrlName is called, because
			// that call reads the preset's name.
			this.javaConstantName = javaConstantName;
			this.resultBaseType = resultBaseType;
			this.orderingPriority = orderingPriority;
			this.preset = parsePreset(javaConstantName);
			// The short and export names below both reuse this camel-case form, so all three names
			// are always identical for standard types.
			this.camelCaseName = parseCamelCaseName(javaConstantName);
			this.urlName = parseUrlName(javaConstantName, preset);
			this.uiName = parseUiName(javaConstantName);
			this.formatterKey = formatter;
			this.shortName = camelCaseName;
			this.xmlExportName = camelCaseName;
		}

		public virtual string getCamelCaseName()
		{
			return camelCaseName;
		}

		public virtual string getShortName()
		{
			return shortName;
		}

		public virtual string getUrlName()
		{
			return urlName;
		}

		/// <summary>
		/// The constructor for non-standard types like product code.
		/// </summary>
		public ResultType(string javaConstantName, Preset preset, string xmlExportName, string uiName, string camelCaseName, ResultBaseType resultBaseType, string shortName, string urlName, int orderingPriority, string formatter)
		{
			this.javaConstantName = javaConstantName;
			this.preset = preset;
			this.xmlExportName = xmlExportName;
			this.uiName = uiName;
			this.camelCaseName = camelCaseName;
			this.resultBaseType = resultBaseType;
			this.shortName = shortName;
			this.urlName = urlName;
			this.orderingPriority = orderingPriority;
			this.formatterKey = formatter;
		}

		public virtual bool isCustom()
		{
			return preset.isCustom();
		}

		public virtual bool isCustomPresetRequired()
		{
			return resultBaseType.isCustomPresetRequired();
		}

		public virtual ImmutableSet getTargetSubsystem()
		{
			return resultBaseType.getScoreTargetSubsystems();
		}

		[JsonIgnore]
		private Preset parsePreset(string javaConstantName)
		{
			// Only the text after the last underscore decides the preset, so
			// "PhysicsScore_Extreme" is looked up as "Extreme". A name without any underscore is
			// looked up whole.
			string[] constantNameParts = javaConstantName.Split('_');
			string lastPartOfConstant = constantNameParts[constantNameParts.Length - 1];
			return Preset.tryParseByShortNameLongNameOrDefault(lastPartOfConstant);
		}

		[JsonIgnore]
		private string parseCamelCaseName(string javaConstantName)
		{
			string[] constantNameParts = javaConstantName.Split('_');

			StringBuilder camelCaseName = new StringBuilder();
			foreach (string part in constantNameParts)
			{
				// Each part must be non-empty, or Substring throws. Only the first letter of each
				// part stays upper case, so "PhysicsScore_Extreme" becomes "PhysicsscoreExtreme".
				string camelCasePart = part.Substring(0, 1).ToUpper() + part.Substring(1).ToLower();
				camelCaseName.Append(camelCasePart);
			}

			return camelCaseName.ToString();
		}

		[JsonIgnore]
		private string parseUrlName(string javaConstantName, Preset preset)
		{
			string[] constantNameParts = javaConstantName.Split('_');

			StringBuilder urlName = new StringBuilder();
			foreach (string part in constantNameParts)
			{
				string lowercasePart = part.ToLower();
				// Single-character parts are dropped unless they are an integer. For "Score_A_1",
				// "A" is skipped but "1" is kept, giving "score+1+".
				if (part.Length > 1 || Regex.IsMatch(part, @"^-?\d+\z"))
				{
					urlName.Append(lowercasePart);
					urlName.Append("+");
				}
			}

			// The preset name is always appended without a trailing "+". For
			// "PhysicsScore_Extreme" the result is "physicsscore+extreme+" followed by the
			// lower-cased preset name.
			urlName.Append(preset.getName().ToLower());

			return urlName.ToString();
		}

		[JsonIgnore]
		private string parseUiName(string javaConstantName)
		{
			string[] constantNameParts = javaConstantName.Split('_');

			StringBuilder uiName = new StringBuilder();
			foreach (string part in constantNameParts)
			{
				// Uses the same casing rule as the camel-case name, but separates the parts with
				// spaces. "PhysicsScore_Extreme" becomes "Physicsscore Extreme".
				string uiNamePart = part.Substring(0, 1).ToUpper() + part.Substring(1).ToLower();
				uiName.Append(uiNamePart);
				uiName.Append(" ");
			}

			// Trim removes the space that the loop appends after the last part.
			return uiName.ToString().Trim();
		}

		public virtual int compareTo(ResultType o)
		{
			// Sorts by the packed priority first. For example, 0x010205 sorts before 0x020103
			// whatever the names are. The constant name breaks ties. Other fields are ignored, so
			// two unequal instances can still compare as 0.
			return ComparisonChain.start().compare(orderingPriority, o.orderingPriority).compare(javaConstantName, o.javaConstantName).result();
		}

		public override string ToString()
		{
			return javaConstantName;
		}

		public virtual string toStringLong()
		{
		  // Lists only five of the fields; the names, priority and formatter key are left out.
		  return Objects.toStringHelper(this).add("javaConstantName", javaConstantName).add("preset", preset).add("xmlExportName", xmlExportName).add("uiName", uiName).add("resultBaseType", resultBaseType).ToString();
		}

		public virtual bool isDependentOn(ResultTargetSubsystem subsystem)
		{
			// True when the base type's score target subsystems contain the given subsystem.
			return getTargetSubsystem().contains(subsystem);
		}

		/// <summary>
		/// The individual ordering priority of this type. I.e. priority between elements. For overall ordering priority
		/// see the constructor doc.
		/// </summary>
		[Nonnull]
		public virtual int getOrderingPriority()
		{
			return orderingPriority;
		}

		public override bool Equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			// The exact runtime type check means a subclass instance never equals a plain
			// ResultType, even when all of its fields match.
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}

			ResultType that = (ResultType) o;

			// Preset and ResultBaseType are compared with ==, while the string fields are compared
			// by value through Objects.equals.
			return orderingPriority == that.orderingPriority && java.util.Objects.equals(javaConstantName, that.javaConstantName) && preset == that.preset && java.util.Objects.equals(xmlExportName, that.xmlExportName) && java.util.Objects.equals(uiName, that.uiName) && java.util.Objects.equals(camelCaseName, that.camelCaseName) && resultBaseType == that.resultBaseType && java.util.Objects.equals(shortName, that.shortName) && java.util.Objects.equals(urlName, that.urlName) && java.util.Objects.equals(formatterKey, that.formatterKey);
		}

		int IComparable.CompareTo(object obj)
		{
			// The cast throws when obj is not a ResultType; a null obj fails when compareTo reads
			// its priority.
			return compareTo((ResultType) obj);
		}
	}

}
