/*
 * Models a product version of up to four numbers plus an optional flavor code, read from and
 * printed as text such as "1.2.3 s64". Parsing runs the text through one compiled pattern: its
 * four numeric groups fill the numbers array, and its fifth group is looked up among the Flavor
 * codes. numericComponents records how many numbers to print. toString is the JSON output and the
 * string constructor is the JSON input, so the two have to stay in step. Ordering uses only the
 * four numbers, while equality and hashing also take the flavor. The nested enums give each flavor
 * its platform and bitness, name the number positions, and detect the running platform from the
 * os.name property.
 */
using System;
using com.fasterxml.jackson.annotation;
using _Enum_ = java.lang.Enum;
using _String_ = java.lang.String;
using com.google.common.@base;
using com.google.common.collect;

namespace com.minotec.arielle.model
{
	/// <summary>
	/// Every instance holds exactly four numbers, with unused positions set to zero, and a
	/// numericComponents count that stays between 1 and 4 on every path shown here. The count
	/// affects only printing, never comparison or equality.
	/// </summary>
	public class Version : global::java.lang.Object, global::java.lang.Comparable
	{
		// Written for the build: ktd is missing from the sources; callers invoke it before using a Version,
		// which in the converted class only makes sure the class is initialised.
		internal static void ktd()
		{
		}

		/// <summary>
		/// Number of numeric positions; it matches the four slots of the numbers array and the
		/// literal 4 used by the loops below.
		/// </summary>
		public const global::System.Int32 VERSION_NUMBER_NUMERIC_PARTS = 4;
		/// <summary>
		/// Four numeric positions plus the flavor; parseRegexMatches reads this many pattern
		/// groups.
		/// </summary>
		public const global::System.Int32 VERSION_NUMBER_PARTS = 5;
		/// <summary>
		/// Largest value six digits can hold, which is the limit each numeric group of the pattern
		/// allows; max() puts it in every position.
		/// </summary>
		public const global::System.Int32 MAX_NUMERIC_PART = 999999;
		public const global::System.String SEPARATOR = ".";
		/// <summary>
		/// Each numeric group takes 0 to 6 digits and every part is optional, so both an empty
		/// string and "1." match. The last group takes up to six ASCII letters or digits,
		/// optionally after whitespace, and is read as the flavor code. For "1.2.3 s64" the groups
		/// are "1", "2", "3", none, "s64".
		/// </summary>
		public const global::System.String ONLY_DIGITS_VERSION_NUMBER_REGEX = @"\s*([0-9]{0,6})?(?:\.([0-9]{0,6}))?(?:\.([0-9]{0,6}))?(?:\.([0-9]{0,6}))?(?:\s*([0-9a-zA-Z]{0,6}))?\s*";
		/// <summary>
		/// Index of the flavor among the five positions handled by parsePosition.
		/// </summary>
		public const global::System.Int32 FLAVOR_POSITION = 4;
		/// <summary>
		/// Compiled once in the static constructor and shared by all parsing and by
		/// isValid(String).
		/// </summary>
		internal static global::java.util.regex.Pattern VersionPattern;
		/// <summary>
		/// How many leading numbers toString prints; it starts at 1, so a default Version prints
		/// "0".
		/// </summary>
		private global::System.Int32 numericComponents = 1;
		/// <summary>
		/// The array always has four slots. Positions past numericComponents stay zero, so "1.2"
		/// and "1.2.0" hold the same array for comparison, equality and hashing.
		/// </summary>
		private readonly global::java.lang.Integer[] numbers = new global::java.lang.Integer[]
		{
			global::java.lang.Integer.valueOf(0),
			global::java.lang.Integer.valueOf(0),
			global::java.lang.Integer.valueOf(0),
			global::java.lang.Integer.valueOf(0)
		};
		/// <summary>
		/// The default is WINDOWS_DESKTOP, whose code is empty, so a default flavor adds nothing to
		/// the printed form.
		/// </summary>
		private global::com.minotec.arielle.model.Version.Flavor flavor = com.minotec.arielle.model.Version.Flavor.DEFAULT;
		/// <summary>
		/// The flavor plays no part here or in isGreaterThan, because compareTo looks only at the
		/// numbers.
		/// </summary>
		public virtual global::System.Boolean isGreaterThanOrEquals(global::com.minotec.arielle.model.Version version)
		{
			return compareTo(version) >= 0;
		}
		public virtual global::System.Boolean isGreaterThan(global::com.minotec.arielle.model.Version version)
		{
			return compareTo(version) > 0;
		}
		/// <summary>
		/// Returns true when any of the four numbers is above zero. The all-zero Version from min()
		/// or the default constructor is therefore not valid, and negative numbers never count.
		/// </summary>
		public virtual global::System.Boolean isValid()
		{
			for (global::System.Int32 i = 0; i < 4; i++)
			{
				if (numbers[i].intValue() > 0)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Compares the flavor by reference, which works because each flavor is one shared
		/// instance, and compares the numbers by value. numericComponents is ignored, so "1.2"
		/// equals "1.2.0".
		/// </summary>
		public override global::System.Boolean equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// An exact type match is required, so an instance of a subclass never equals a plain
			// Version.
			if (GetType() != obj.GetType())
			{
				return false;
			}
			com.minotec.arielle.model.Version version2 = (com.minotec.arielle.model.Version)obj;
			if ((object)flavor != (object)version2.flavor)
			{
				return false;
			}
			if (!global::java.util.Arrays.equals((object[])numbers, (object[])version2.numbers))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// ComparisonChain keeps the first nonzero result, so the positions decide from major down.
		/// For 1.10 against 1.9 the minors 10 and 9 decide and the result is positive. The flavor
		/// is not compared, so versions that differ only in flavor compare as 0 even though equals
		/// returns false.
		/// </summary>
		public virtual global::System.Int32 compareTo(com.minotec.arielle.model.Version otherVersion)
		{
			// A null argument sorts below any Version.
			if ((object)otherVersion == null)
			{
				return 1;
			}
			global::com.google.common.collect.ComparisonChain comparisonChain = global::com.google.common.collect.ComparisonChain.start();
			for (global::System.Int32 i = 0; i < 4; i++)
			{
				comparisonChain = comparisonChain.compare((global::System.IComparable)numbers[i], (global::System.IComparable)otherVersion.numbers[i]);
			}
			return comparisonChain.result();
		}
		/// <summary>
		/// An argument that is not a Version fails the cast.
		/// </summary>
		public virtual global::System.Int32 compareTo(object obj)
		{
			return compareTo((com.minotec.arielle.model.Version)obj);
		}
		public Version()
		{
		}
		/// <summary>
		/// Fills an existing instance in place; the string constructor, setVersionString and the
		/// static parseVersion all go through it.
		/// </summary>
		internal static void parseVersion(com.minotec.arielle.model.Version v, global::System.String version)
		{
			// The component count is reset here. A matching string also resets the numbers and
			// the flavor before its groups are read, and a null string changes nothing else.
			v.numericComponents = 1;
			if (version == null)
			{
				return;
			}
			// matches() requires the whole string to fit the pattern, and the \s* parts allow
			// leading and trailing whitespace.
			global::java.util.regex.Matcher matcher = VersionPattern.matcher(global::java.lang.CharSequence.Cast(version));
			if (matcher.matches())
			{
				for (global::System.Int32 i = 0; i < 4; i++)
				{
					v.numbers[i] = global::java.lang.Integer.valueOf(0);
				}
				v.flavor = com.minotec.arielle.model.Version.Flavor.DEFAULT;
				// The flavor is position 4 and is handled last. An unknown code therefore makes
				// parseCode throw only after the numbers have already been written into v.
				parseRegexMatches(v, matcher);
				return;
			}
			// Text such as "1.2.3.4.5" fails the pattern and lands here, before the numbers or the
			// flavor of v are touched.
			throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("Version ").append(version).append(" does not match pattern").toString());
		}
		/// <summary>
		/// Accepts 1 to 4 values, sets numericComponents to their count and zero-fills the
		/// remaining positions. For (7, 3) the numbers become [7,3,0,0] and toString gives "7.3".
		/// </summary>
		private void setNumbers(params global::System.Int32[] numbers)
		{
			if (numbers.Length == 0)
			{
				throw new global::java.lang.IllegalArgumentException("Too few components");
			}
			if (numbers.Length > 4)
			{
				throw new global::java.lang.IllegalArgumentException("Too many components");
			}
			numericComponents = numbers.Length;
			for (global::System.Int32 i = 0; i < 4; i++)
			{
				if (i < numbers.Length)
				{
					this.numbers[i] = global::java.lang.Integer.valueOf(numbers[i]);
				}
				else
				{
					this.numbers[i] = global::java.lang.Integer.valueOf(0);
				}
			}
		}
		/// <summary>
		/// Group i+1 of the pattern goes to position i, so groups 1 to 4 fill the numbers and group
		/// 5 is the flavor.
		/// </summary>
		private static void parseRegexMatches(com.minotec.arielle.model.Version v, global::java.util.regex.Matcher matcher)
		{
			for (global::System.Int32 i = 0; i < 5; i++)
			{
				global::System.String group = matcher.group(i + 1);
				parsePosition(v, i, group);
			}
		}
		/// <summary>
		/// Null or empty groups are skipped, which keeps the zeros and the default flavor that
		/// parseVersion put in place. numericComponents is overwritten rather than raised, but the
		/// groups arrive in increasing order, so it ends one past the last non-empty numeric group.
		/// For example, "1..3" leaves [1,0,3,0] with a count of 3.
		/// </summary>
		private static void parsePosition(com.minotec.arielle.model.Version v, global::System.Int32 positionIndex, global::System.String @string)
		{
			if (@string != null && @string.Length > 0)
			{
				if (positionIndex < 4)
				{
					v.numericComponents = positionIndex + 1;
					v.numbers[positionIndex] = global::java.lang.Integer.valueOf(parseInt(@string));
				}
				else if (positionIndex == 4)
				{
					v.flavor = com.minotec.arielle.model.Version.Flavor.parseCode(@string);
				}
				else
				{
					throw new global::java.lang.IllegalArgumentException("Invalid position index");
				}
			}
		}
		/// <summary>
		/// A group holds at most six digits, so it fits an int; any NumberFormatException still
		/// yields 0 instead of propagating.
		/// </summary>
		private static global::System.Int32 parseInt(global::System.String s)
		{
			try
			{
				return global::java.lang.Integer.parseInt(s);
			}
			catch (global::java.lang.NumberFormatException)
			{
			}
			return 0;
		}
		/// <summary>
		/// Returns the index of the last nonzero number, or 0 when all are zero, without regard to
		/// numericComponents. For [1,2,0,0] it returns 1.
		/// </summary>
		public virtual global::System.Int32 getLastNonzeroPosition()
		{
			global::System.Int32 num = 0;
			for (global::System.Int32 i = 0; i < numbers.Length; i++)
			{
				if (numbers[i].intValue() != 0)
				{
					num = i;
				}
			}
			return num;
		}
		/// <summary>
		/// Takes the other instance's numbers and component count but uses the given flavor;
		/// getWithoutFlavor relies on this.
		/// </summary>
		public Version(global::com.minotec.arielle.model.Version other, global::com.minotec.arielle.model.Version.Flavor flavor)
		{
			for (global::System.Int32 i = 0; i < numbers.Length; i++)
			{
				numbers[i] = other.numbers[i];
			}
			numericComponents = other.numericComponents;
			this.flavor = flavor;
		}
		public virtual global::System.String getVersionString()
		{
			return toString();
		}
		/// <summary>
		/// Jackson writes a Version as this string, and the JsonCreator constructor reads it back
		/// through the same pattern. Every flavor code is at most four letters or digits, so the
		/// printed form fits the pattern whenever each number lies between 0 and 999999.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonValue]
		public override global::System.String toString()
		{
			// Prints exactly numericComponents numbers: [1,2,0,0] with a count of 3 gives "1.2.0".
			global::System.String text = global::com.google.common.@base.Joiner.on(".").join((object[])global::java.util.Arrays.copyOf((object[])numbers, numericComponents));
			// The default flavor's code is empty, so no space or code is added. Any other flavor
			// adds one space and its code, as in "1.2.0 s64".
			if (global::com.minotec.arielle.model.Version.Flavor.CodeOf(flavor).Length > 0)
			{
				text = new global::java.lang.StringBuilder().append(text).append(" ").append(global::com.minotec.arielle.model.Version.Flavor.CodeOf(flavor)).toString();
			}
			return text;
		}
		public Version(global::System.Int32 major, global::System.Int32 minor, global::System.Int32 build, global::System.Int32 micro)
		{
			setNumbers(new global::System.Int32[] { major, minor, build, micro });
		}
		/// <summary>
		/// Prints the first min(4, componentCount) numbers regardless of numericComponents, using
		/// the stored zeros as padding. [1,2,0,0] with 3 gives "1.2.0", and a count above 4 is
		/// capped at 4.
		/// </summary>
		public virtual global::System.String getVersionString(global::System.Int32 componentCount)
		{
			global::System.String text = global::com.google.common.@base.Joiner.on(".").join((object[])global::java.util.Arrays.copyOf((object[])numbers, global::java.lang.Math.min(numbers.Length, componentCount)));
			if (global::com.minotec.arielle.model.Version.Flavor.CodeOf(flavor).Length > 0)
			{
				text = new global::java.lang.StringBuilder().append(text).append(" ").append(global::com.minotec.arielle.model.Version.Flavor.CodeOf(flavor)).toString();
			}
			return text;
		}
		/// <summary>
		/// Parses into this instance; text that fails the pattern throws and leaves the old numbers
		/// and flavor in place.
		/// </summary>
		public virtual void setVersionString(global::System.String versionString)
		{
			parseVersion(this, versionString);
		}
		/// <summary>
		/// NumberNames ordinals serve as indexes into the numbers array.
		/// </summary>
		public virtual global::System.Int32 getMajor()
		{
			return numbers[global::com.minotec.arielle.model.Version.NumberNames.Major.ordinal()].intValue();
		}
		/// <summary>
		/// numericComponents is not touched here; it never falls below 1, so the major number is
		/// always printed.
		/// </summary>
		public virtual void setMajor(global::System.Int32 major)
		{
			numbers[global::com.minotec.arielle.model.Version.NumberNames.Major.ordinal()] = global::java.lang.Integer.valueOf(major);
		}
		public virtual global::System.Int32 getMinor()
		{
			return numbers[global::com.minotec.arielle.model.Version.NumberNames.Minor.ordinal()].intValue();
		}
		/// <summary>
		/// Raises numericComponents to at least 2 so the new minor appears in toString; a larger
		/// existing count is kept. A Version parsed from "1" and then given minor 5 prints "1.5".
		/// </summary>
		public virtual void setMinor(global::System.Int32 minor)
		{
			global::System.Int32 num = global::com.minotec.arielle.model.Version.NumberNames.Minor.ordinal();
			numbers[num] = global::java.lang.Integer.valueOf(minor);
			numericComponents = global::java.lang.Math.max(num + 1, numericComponents);
		}
		public virtual global::System.Int32 getBuildNumber()
		{
			return numbers[global::com.minotec.arielle.model.Version.NumberNames.BuildNumber.ordinal()].intValue();
		}
		/// <summary>
		/// Widens the printed count to at least 3 components, in the same way as setMinor.
		/// </summary>
		public virtual void setBuildNumber(global::System.Int32 build)
		{
			global::System.Int32 num = global::com.minotec.arielle.model.Version.NumberNames.BuildNumber.ordinal();
			numbers[num] = global::java.lang.Integer.valueOf(build);
			numericComponents = global::java.lang.Math.max(num + 1, numericComponents);
		}
		public virtual global::System.Int32 getMicro()
		{
			return numbers[global::com.minotec.arielle.model.Version.NumberNames.Micro.ordinal()].intValue();
		}
		/// <summary>
		/// Widens the printed count to all 4 components.
		/// </summary>
		public virtual void setMicro(global::System.Int32 micro)
		{
			global::System.Int32 num = global::com.minotec.arielle.model.Version.NumberNames.Micro.ordinal();
			numbers[num] = global::java.lang.Integer.valueOf(micro);
			numericComponents = global::java.lang.Math.max(num + 1, numericComponents);
		}
		/// <summary>
		/// Prints up to the last nonzero number and drops trailing zeros, whatever
		/// numericComponents holds. [1,2,0,0] gives "1.2", [0,0,0,0] gives "0", and inner zeros
		/// stay, so [1,0,3,0] gives "1.0.3". The flavor code is appended as in toString.
		/// </summary>
		public virtual global::System.String getWithoutExtraZeroes()
		{
			global::System.Int32 lastNonzeroPosition = getLastNonzeroPosition();
			global::System.String text = global::com.google.common.@base.Joiner.on(".").join((object[])global::java.util.Arrays.copyOf((object[])numbers, lastNonzeroPosition + 1));
			if (global::com.minotec.arielle.model.Version.Flavor.CodeOf(flavor).Length > 0)
			{
				text = new global::java.lang.StringBuilder().append(text).append(" ").append(global::com.minotec.arielle.model.Version.Flavor.CodeOf(flavor)).toString();
			}
			return text;
		}
		/// <summary>
		/// Puts "v" before the three-number form and collapses each run of characters that are not
		/// ASCII letters or digits into a single '-'. Numbers [1,2,3,4] with flavor s64 give "1.2.3
		/// s64" and then "v1-2-3-s64".
		/// </summary>
		public virtual global::System.String getPackageFileString()
		{
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder().append("v");
			global::com.google.common.@base.CharMatcher charMatcher = com.minotec.arielle.model.Version.matchNonAsciiDigitsAndLetters;
			global::System.String versionString = getVersionString(3);
			global::System.Char c = '-';
			return stringBuilder.append(charMatcher.collapseFrom(global::java.lang.CharSequence.Cast(versionString), c)).toString();
		}
		/// <summary>
		/// All zeros with a count of 1 and the default flavor, so it prints "0" and isValid()
		/// returns false.
		/// </summary>
		public static global::com.minotec.arielle.model.Version min()
		{
			return new com.minotec.arielle.model.Version();
		}
		/// <summary>
		/// Any version parsed from text compares at most equal to this one, because each parsed
		/// number has at most six digits.
		/// </summary>
		public static global::com.minotec.arielle.model.Version max()
		{
			return new com.minotec.arielle.model.Version(MAX_NUMERIC_PART, MAX_NUMERIC_PART, MAX_NUMERIC_PART, MAX_NUMERIC_PART);
		}
		/// <summary>
		/// Same rules as the string constructor, but returns a new instance.
		/// </summary>
		public static global::com.minotec.arielle.model.Version parseVersion(global::System.String versionString)
		{
			com.minotec.arielle.model.Version version = new com.minotec.arielle.model.Version();
			parseVersion(version, versionString);
			return version;
		}
		/// <summary>
		/// Checks only the pattern, not whether the flavor code exists: "1.2 xyz" passes here, yet
		/// parsing it throws from parseCode.
		/// </summary>
		public static global::System.Boolean isValid(global::System.String versionString)
		{
			return VersionPattern.matcher(global::java.lang.CharSequence.Cast(versionString)).matches();
		}
		/// <summary>
		/// Passing an empty array or more than four values throws from setNumbers.
		/// </summary>
		public Version(params global::System.Int32[] numbers)
		{
			setNumbers(numbers);
		}
		/// <summary>
		/// The count becomes 4 and the flavor is set after the numbers.
		/// </summary>
		public Version(global::System.Int32 major, global::System.Int32 minor, global::System.Int32 build, global::System.Int32 micro, global::com.minotec.arielle.model.Version.Flavor flavor)
		{
			setNumbers(new global::System.Int32[] { major, minor, build, micro });
			this.flavor = flavor;
		}
		/// <summary>
		/// Jackson builds a Version from a JSON string through this constructor; a null string
		/// leaves the all-zero default.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonCreator]
		public Version(global::System.String productVersion)
		{
			parseVersion(this, productVersion);
		}
		/// <summary>
		/// Uses the same fields as equals, the flavor and the numbers, so equal versions hash
		/// alike; numericComponents is left out here too.
		/// </summary>
		public override global::System.Int32 hashCode()
		{
			global::System.Int32 num = 31 * 1 + (((object)flavor == null) ? 0 : flavor.hashCode());
			num = 31 * num + global::java.util.Arrays.hashCode((object[])numbers);
			return num;
		}
		/// <summary>
		/// Delegates to the flavor; the default flavor reports UNKNOWN.
		/// </summary>
		public virtual global::com.minotec.arielle.model.Version.Bitness getBitness()
		{
			return flavor.getBitness();
		}
		public virtual global::com.minotec.arielle.model.Version.Platform getPlatform()
		{
			return flavor.getPlatform();
		}
		/// <summary>
		/// Returns a new instance with the default flavor and leaves this one unchanged.
		/// </summary>
		public virtual global::com.minotec.arielle.model.Version getWithoutFlavor()
		{
			return new com.minotec.arielle.model.Version(this, com.minotec.arielle.model.Version.Flavor.DEFAULT);
		}
		public virtual global::com.minotec.arielle.model.Version.Flavor getFlavor()
		{
			return flavor;
		}
		public virtual void setFlavor(global::com.minotec.arielle.model.Version.Flavor flavor)
		{
			this.flavor = flavor;
		}
		public virtual global::System.Int32 getNumericComponentCount()
		{
			return numericComponents;
		}
		/// <summary>
		/// Shorthand for the string constructor, with the same parsing and exceptions.
		/// </summary>
		public static global::com.minotec.arielle.model.Version version(global::System.String version)
		{
			return new com.minotec.arielle.model.Version(version);
		}
		/// <summary>
		/// Runs before any Version is created or any static member is used, so the pattern and the
		/// character matcher are ready before parsing begins.
		/// </summary>
		static Version()
		{
			Version.VersionPattern = global::java.util.regex.Pattern.compile(ONLY_DIGITS_VERSION_NUMBER_REGEX);
			// Matches any character that is not an ASCII letter or digit; getPackageFileString
			// uses it.
			Version.matchNonAsciiDigitsAndLetters = global::com.google.common.@base.CharMatcher.ASCII.and(global::com.google.common.@base.CharMatcher.JAVA_LETTER_OR_DIGIT).negate();
		}
		/// <summary>
		/// Exposes the same compiled pattern that the parsing methods use.
		/// </summary>
		public static global::java.util.regex.Pattern ONLY_DIGITS_VERSION_NUMBER_PATTERN
		{
			get
			{
				return VersionPattern;
			}
		}
		private static global::com.google.common.@base.CharMatcher matchNonAsciiDigitsAndLetters;
		/// <summary>
		/// Four bitness values, with ordinals in declaration order; each flavor refers to one of
		/// them.
		/// </summary>
		[global::System.Serializable]
		public sealed class Bitness : global::java.lang.Enum
		{
			internal static com.minotec.arielle.model.Version.Bitness Unknown;
			internal static com.minotec.arielle.model.Version.Bitness Bit64;
			internal static com.minotec.arielle.model.Version.Bitness Bit32;
			internal static com.minotec.arielle.model.Version.Bitness Arm;
			private static com.minotec.arielle.model.Version.Bitness[] allValues;
			private Bitness(global::System.String name, global::System.Int32 ordinal)
				: base(name, ordinal)
			{
			}
			/// <summary>
			/// Returns a copy, so callers cannot change the array that later calls read.
			/// </summary>
			public static com.minotec.arielle.model.Version.Bitness[] values()
			{
				return (com.minotec.arielle.model.Version.Bitness[])com.minotec.arielle.model.Version.Bitness.allValues.Clone();
			}
			/// <summary>
			/// Looks up by enum name such as "BIT64", not by the name of the static field.
			/// </summary>
			public static com.minotec.arielle.model.Version.Bitness valueOf(global::System.String name)
			{
				object obj = global::java.lang.Enum.valueOf((global::java.lang.Class)ikvm.@internal.ClassLiteral<com.minotec.arielle.model.Version.Bitness>.Value, name);
				return (com.minotec.arielle.model.Version.Bitness)obj;
			}
			static Bitness()
			{
				Unknown = new com.minotec.arielle.model.Version.Bitness("UNKNOWN", 0);
				Bit64 = new com.minotec.arielle.model.Version.Bitness("BIT64", 1);
				Bit32 = new com.minotec.arielle.model.Version.Bitness("BIT32", 2);
				Arm = new com.minotec.arielle.model.Version.Bitness("ARM", 3);
				allValues = new global::com.minotec.arielle.model.Version.Bitness[]
				{
					Unknown,
					Bit64,
					Bit32,
					Arm
				};
			}
			public static com.minotec.arielle.model.Version.Bitness UNKNOWN
			{
				get
				{
					return com.minotec.arielle.model.Version.Bitness.Unknown;
				}
			}
			public static com.minotec.arielle.model.Version.Bitness BIT64
			{
				get
				{
					return com.minotec.arielle.model.Version.Bitness.Bit64;
				}
			}
			public static com.minotec.arielle.model.Version.Bitness BIT32
			{
				get
				{
					return com.minotec.arielle.model.Version.Bitness.Bit32;
				}
			}
			public static com.minotec.arielle.model.Version.Bitness ARM
			{
				get
				{
					return com.minotec.arielle.model.Version.Bitness.Arm;
				}
			}
		}
		/// <summary>
		/// Each flavor ties a short code used in version text to a platform and a bitness. The
		/// codes are distinct, and only WINDOWS_DESKTOP has the empty code, which is why it serves
		/// as DEFAULT and prints nothing.
		/// </summary>
		[global::System.Serializable]
		public sealed class Flavor : global::java.lang.Enum
		{
			internal static com.minotec.arielle.model.Version.Flavor WindowsDesktop;
			internal static com.minotec.arielle.model.Version.Flavor WindowsDesktop32Bit;
			internal static com.minotec.arielle.model.Version.Flavor WindowsDesktop64Bit;
			internal static com.minotec.arielle.model.Version.Flavor WindowsDesktopArm;
			internal static com.minotec.arielle.model.Version.Flavor Steam32Bit;
			internal static com.minotec.arielle.model.Version.Flavor Steam64Bit;
			internal static com.minotec.arielle.model.Version.Flavor SteamGeneric;
			internal static com.minotec.arielle.model.Version.Flavor DmaIosVol1;
			internal static com.minotec.arielle.model.Version.Flavor DmaIosVol2;
			internal static com.minotec.arielle.model.Version.Flavor DmaIosVol3;
			internal static com.minotec.arielle.model.Version.Flavor DmaAndroidVol1;
			internal static com.minotec.arielle.model.Version.Flavor DmaAndroidVol2;
			private readonly global::System.String code;
			private readonly global::com.minotec.arielle.model.Version.Platform platform;
			private readonly global::com.minotec.arielle.model.Version.Bitness bitness;
			internal static com.minotec.arielle.model.Version.Flavor DefaultFlavor;
			private static com.minotec.arielle.model.Version.Flavor[] allValues;
			private Flavor(global::System.String name, global::System.Int32 ordinal, global::System.String code, global::com.minotec.arielle.model.Version.Platform platform, global::com.minotec.arielle.model.Version.Bitness bitness)
				: base(name, ordinal)
			{
				this.code = code;
				this.platform = platform;
				this.bitness = bitness;
			}
			/// <summary>
			/// Performs a linear, case-sensitive search in declaration order, so "ARM" matches but
			/// "arm" throws IllegalArgumentException, as do null and any unknown code.
			/// parsePosition skips empty groups, so WINDOWS_DESKTOP's empty code is never looked up
			/// during parsing.
			/// </summary>
			public static com.minotec.arielle.model.Version.Flavor parseCode(global::System.String match)
			{
				com.minotec.arielle.model.Version.Flavor[] array = values();
				global::System.Int32 num = array.Length;
				for (global::System.Int32 i = 0; i < num; i++)
				{
					com.minotec.arielle.model.Version.Flavor flavor = array[i];
					if (flavor.getCode().Equals(match))
					{
						return flavor;
					}
				}
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("Uknown version flavor ").append(match).toString());
			}
			/// <summary>
			/// Gives the outer class access to the private code for printing.
			/// </summary>
			internal static global::System.String CodeOf(global::com.minotec.arielle.model.Version.Flavor flavor)
			{
				return flavor.getCode();
			}
			public global::com.minotec.arielle.model.Version.Bitness getBitness()
			{
				return bitness;
			}
			public global::com.minotec.arielle.model.Version.Platform getPlatform()
			{
				return platform;
			}
			private global::System.String getCode()
			{
				return code;
			}
			public static com.minotec.arielle.model.Version.Flavor[] values()
			{
				return (com.minotec.arielle.model.Version.Flavor[])com.minotec.arielle.model.Version.Flavor.allValues.Clone();
			}
			public static com.minotec.arielle.model.Version.Flavor valueOf(global::System.String name)
			{
				object obj = global::java.lang.Enum.valueOf((global::java.lang.Class)ikvm.@internal.ClassLiteral<com.minotec.arielle.model.Version.Flavor>.Value, name);
				return (com.minotec.arielle.model.Version.Flavor)obj;
			}
			/// <summary>
			/// Reading Platform and Bitness members here starts those types' static initialisers
			/// first. DefaultFlavor is assigned only after WindowsDesktop exists, and the order of
			/// allValues sets both what values() returns and the order parseCode searches.
			/// </summary>
			static Flavor()
			{
				WindowsDesktop = new com.minotec.arielle.model.Version.Flavor("WINDOWS_DESKTOP", 0, "", com.minotec.arielle.model.Version.Platform.WINDOWS_DESKTOP, com.minotec.arielle.model.Version.Bitness.UNKNOWN);
				WindowsDesktop32Bit = new com.minotec.arielle.model.Version.Flavor("WINDOWS_DESKTOP_32BIT", 1, "32", com.minotec.arielle.model.Version.Platform.WINDOWS_DESKTOP, com.minotec.arielle.model.Version.Bitness.BIT32);
				WindowsDesktop64Bit = new com.minotec.arielle.model.Version.Flavor("WINDOWS_DESKTOP_64BIT", 2, "64", com.minotec.arielle.model.Version.Platform.WINDOWS_DESKTOP, com.minotec.arielle.model.Version.Bitness.BIT64);
				WindowsDesktopArm = new com.minotec.arielle.model.Version.Flavor("WINDOWS_DESKTOP_ARM", 3, "ARM", com.minotec.arielle.model.Version.Platform.WINDOWS_DESKTOP, com.minotec.arielle.model.Version.Bitness.ARM);
				Steam32Bit = new com.minotec.arielle.model.Version.Flavor("STEAM_32BIT", 4, "s32", com.minotec.arielle.model.Version.Platform.STEAM, com.minotec.arielle.model.Version.Bitness.BIT32);
				Steam64Bit = new com.minotec.arielle.model.Version.Flavor("STEAM_64BIT", 5, "s64", com.minotec.arielle.model.Version.Platform.STEAM, com.minotec.arielle.model.Version.Bitness.BIT64);
				SteamGeneric = new com.minotec.arielle.model.Version.Flavor("STEAM", 6, "s", com.minotec.arielle.model.Version.Platform.STEAM, com.minotec.arielle.model.Version.Bitness.UNKNOWN);
				DmaIosVol1 = new com.minotec.arielle.model.Version.Flavor("DMA_IOS_VOL1", 7, "ios1", com.minotec.arielle.model.Version.Platform.IOS, com.minotec.arielle.model.Version.Bitness.UNKNOWN);
				DmaIosVol2 = new com.minotec.arielle.model.Version.Flavor("DMA_IOS_VOL2", 8, "ios2", com.minotec.arielle.model.Version.Platform.IOS, com.minotec.arielle.model.Version.Bitness.UNKNOWN);
				DmaIosVol3 = new com.minotec.arielle.model.Version.Flavor("DMA_IOS_VOL3", 9, "ios3", com.minotec.arielle.model.Version.Platform.IOS, com.minotec.arielle.model.Version.Bitness.UNKNOWN);
				DmaAndroidVol1 = new com.minotec.arielle.model.Version.Flavor("DMA_ANDROID_VOL1", 10, "a1", com.minotec.arielle.model.Version.Platform.ANDROID, com.minotec.arielle.model.Version.Bitness.UNKNOWN);
				DmaAndroidVol2 = new com.minotec.arielle.model.Version.Flavor("DMA_ANDROID_VOL2", 11, "a2", com.minotec.arielle.model.Version.Platform.ANDROID, com.minotec.arielle.model.Version.Bitness.UNKNOWN);
				allValues = new global::com.minotec.arielle.model.Version.Flavor[]
				{
					WindowsDesktop,
					WindowsDesktop32Bit,
					WindowsDesktop64Bit,
					WindowsDesktopArm,
					Steam32Bit,
					Steam64Bit,
					SteamGeneric,
					DmaIosVol1,
					DmaIosVol2,
					DmaIosVol3,
					DmaAndroidVol1,
					DmaAndroidVol2
				};
				DefaultFlavor = com.minotec.arielle.model.Version.Flavor.WindowsDesktop;
			}
			public static com.minotec.arielle.model.Version.Flavor WINDOWS_DESKTOP
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.WindowsDesktop;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor WINDOWS_DESKTOP_32BIT
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.WindowsDesktop32Bit;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor WINDOWS_DESKTOP_64BIT
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.WindowsDesktop64Bit;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor WINDOWS_DESKTOP_ARM
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.WindowsDesktopArm;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor STEAM_32BIT
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.Steam32Bit;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor STEAM_64BIT
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.Steam64Bit;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor STEAM
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.SteamGeneric;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor DMA_IOS_VOL1
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.DmaIosVol1;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor DMA_IOS_VOL2
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.DmaIosVol2;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor DMA_IOS_VOL3
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.DmaIosVol3;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor DMA_ANDROID_VOL1
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.DmaAndroidVol1;
				}
			}
			public static com.minotec.arielle.model.Version.Flavor DMA_ANDROID_VOL2
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.DmaAndroidVol2;
				}
			}
			/// <summary>
			/// Returns the same instance as WINDOWS_DESKTOP, so the reference comparison in equals
			/// treats the two as one.
			/// </summary>
			public static com.minotec.arielle.model.Version.Flavor DEFAULT
			{
				get
				{
					return com.minotec.arielle.model.Version.Flavor.DefaultFlavor;
				}
			}
		}
		/// <summary>
		/// Ordinals 0 to 3 index the numbers array, so the declaration order must stay Major,
		/// Minor, BuildNumber, Micro to match the positions the pattern fills.
		/// </summary>
		[global::System.Serializable]
		public sealed class NumberNames : global::java.lang.Enum
		{
			internal static com.minotec.arielle.model.Version.NumberNames Major;
			internal static com.minotec.arielle.model.Version.NumberNames Minor;
			internal static com.minotec.arielle.model.Version.NumberNames BuildNumber;
			internal static com.minotec.arielle.model.Version.NumberNames Micro;
			private static com.minotec.arielle.model.Version.NumberNames[] allValues;
			private NumberNames(global::System.String name, global::System.Int32 ordinal)
				: base(name, ordinal)
			{
			}
			public static com.minotec.arielle.model.Version.NumberNames[] values()
			{
				return (com.minotec.arielle.model.Version.NumberNames[])com.minotec.arielle.model.Version.NumberNames.allValues.Clone();
			}
			public static com.minotec.arielle.model.Version.NumberNames valueOf(global::System.String name)
			{
				object obj = global::java.lang.Enum.valueOf((global::java.lang.Class)ikvm.@internal.ClassLiteral<com.minotec.arielle.model.Version.NumberNames>.Value, name);
				return (com.minotec.arielle.model.Version.NumberNames)obj;
			}
			static NumberNames()
			{
				Major = new com.minotec.arielle.model.Version.NumberNames("MAJOR", 0);
				Minor = new com.minotec.arielle.model.Version.NumberNames("MINOR", 1);
				BuildNumber = new com.minotec.arielle.model.Version.NumberNames("BUILD_NUMBER", 2);
				Micro = new com.minotec.arielle.model.Version.NumberNames("MICRO", 3);
				allValues = new global::com.minotec.arielle.model.Version.NumberNames[]
				{
					Major,
					Minor,
					BuildNumber,
					Micro
				};
			}
			public static com.minotec.arielle.model.Version.NumberNames MAJOR
			{
				get
				{
					return com.minotec.arielle.model.Version.NumberNames.Major;
				}
			}
			public static com.minotec.arielle.model.Version.NumberNames MINOR
			{
				get
				{
					return com.minotec.arielle.model.Version.NumberNames.Minor;
				}
			}
			public static com.minotec.arielle.model.Version.NumberNames BUILD_NUMBER
			{
				get
				{
					return com.minotec.arielle.model.Version.NumberNames.BuildNumber;
				}
			}
			public static com.minotec.arielle.model.Version.NumberNames MICRO
			{
				get
				{
					return com.minotec.arielle.model.Version.NumberNames.Micro;
				}
			}
		}
		/// <summary>
		/// Platform values, each with a short lowercase name; currentPlatform picks one for the
		/// running system.
		/// </summary>
		[global::System.Serializable]
		public sealed class Platform : global::java.lang.Enum
		{
			internal static com.minotec.arielle.model.Version.Platform WindowsDesktop;
			internal static com.minotec.arielle.model.Version.Platform SteamPlatform;
			internal static com.minotec.arielle.model.Version.Platform Android;
			internal static com.minotec.arielle.model.Version.Platform Ios;
			internal static com.minotec.arielle.model.Version.Platform Osx;
			internal static com.minotec.arielle.model.Version.Platform Linux;
			/// <summary>
			/// Caches the result of currentPlatform after its first call.
			/// </summary>
			private static com.minotec.arielle.model.Version.Platform detectedPlatform;
			private global::System.String shortName;
			private static com.minotec.arielle.model.Version.Platform[] allValues;
			private Platform(global::System.String name, global::System.Int32 ordinal, global::System.String shortName)
				: base(name, ordinal)
			{
				this.shortName = shortName;
			}
			public static com.minotec.arielle.model.Version.Platform[] values()
			{
				return (com.minotec.arielle.model.Version.Platform[])com.minotec.arielle.model.Version.Platform.allValues.Clone();
			}
			public static com.minotec.arielle.model.Version.Platform valueOf(global::System.String name)
			{
				object obj = global::java.lang.Enum.valueOf((global::java.lang.Class)ikvm.@internal.ClassLiteral<com.minotec.arielle.model.Version.Platform>.Value, name);
				return (com.minotec.arielle.model.Version.Platform)obj;
			}
			/// <summary>
			/// Works out the value once and then caches it. It reads the os.name system property,
			/// falls back to "generic" when the property is absent, and lower-cases the text with
			/// the root locale so the result does not depend on the default locale.
			/// </summary>
			public static com.minotec.arielle.model.Version.Platform currentPlatform()
			{
				if ((object)detectedPlatform == null)
				{
					global::System.String text = global::java.lang.String.instancehelper_toLowerCase(global::java.lang.System.getProperty("os.name", "generic"), global::java.util.Locale.ROOT);
					// The mac and darwin check comes first because "darwin" contains "win" and
					// would otherwise be taken as Windows. Anything that matches neither check,
					// including "generic", becomes LINUX, so STEAM, ANDROID and IOS are never
					// returned here.
					if (text.Contains("mac") || text.Contains("darwin"))
					{
						detectedPlatform = com.minotec.arielle.model.Version.Platform.Osx;
					}
					else if (text.Contains("win"))
					{
						detectedPlatform = com.minotec.arielle.model.Version.Platform.WindowsDesktop;
					}
					else
					{
						detectedPlatform = com.minotec.arielle.model.Version.Platform.Linux;
					}
				}
				return detectedPlatform;
			}
			public global::System.String getShortName()
			{
				return shortName;
			}
			/// <summary>
			/// Each platform gets its short name; ordinals follow the declaration order.
			/// </summary>
			static Platform()
			{
				WindowsDesktop = new com.minotec.arielle.model.Version.Platform("WINDOWS_DESKTOP", 0, "win");
				SteamPlatform = new com.minotec.arielle.model.Version.Platform("STEAM", 1, "steam");
				Android = new com.minotec.arielle.model.Version.Platform("ANDROID", 2, "android");
				Ios = new com.minotec.arielle.model.Version.Platform("IOS", 3, "ios");
				Osx = new com.minotec.arielle.model.Version.Platform("OSX", 4, "osx");
				Linux = new com.minotec.arielle.model.Version.Platform("LINUX", 5, "linux");
				allValues = new global::com.minotec.arielle.model.Version.Platform[]
				{
					WindowsDesktop,
					SteamPlatform,
					Android,
					Ios,
					Osx,
					Linux
				};
			}
			public static com.minotec.arielle.model.Version.Platform WINDOWS_DESKTOP
			{
				get
				{
					return com.minotec.arielle.model.Version.Platform.WindowsDesktop;
				}
			}
			public static com.minotec.arielle.model.Version.Platform STEAM
			{
				get
				{
					return com.minotec.arielle.model.Version.Platform.SteamPlatform;
				}
			}
			public static com.minotec.arielle.model.Version.Platform ANDROID
			{
				get
				{
					return com.minotec.arielle.model.Version.Platform.Android;
				}
			}
			public static com.minotec.arielle.model.Version.Platform IOS
			{
				get
				{
					return com.minotec.arielle.model.Version.Platform.Ios;
				}
			}
			public static com.minotec.arielle.model.Version.Platform OSX
			{
				get
				{
					return com.minotec.arielle.model.Version.Platform.Osx;
				}
			}
			public static com.minotec.arielle.model.Version.Platform LINUX
			{
				get
				{
					return com.minotec.arielle.model.Version.Platform.Linux;
				}
			}
		}
	}
}
