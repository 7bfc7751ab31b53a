/*
 * Turns loose version strings into fixed-width strings that compare correctly as plain text. A
 * version has up to four dot-separated parts and an optional flavor after whitespace.
 * normalizeVersionNumber lowercases the input and checks it against one of the compiled patterns.
 * It then rebuilds each regex group with the separator and padding listed for its position,
 * left-padding each part to six characters. Every comparison method normalizes both sides first
 * and compares the results as strings. The file-name methods swap dots and spaces for underscores
 * and back on that same normalized form.
 */
using com.google.common.collect;
using java.lang;
using java.util;
using java.util.regex;
namespace com.minotec.arielle.util
{
  public class VersionNumberUtil : java.lang.Object
  {
    
    static VersionNumberUtil()
    {
      LaxPattern = Pattern.compile(LAX_VERSION_NUMBER_REGEX);
      StricterPattern = Pattern.compile(STRICTER_VERSION_NUMBER_REGEX);
      StrictPattern = Pattern.compile(STRICT_VERSION_NUMBER_REGEX);
      // The list index is the part position: the first part gets no separator, parts two to four
      // get a dot, and the flavor gets a space. Numeric parts are padded with zeros and the flavor
      // with spaces.
      Separators = ImmutableList.of("", ".", ".", ".", " ");
      PaddingChars = ImmutableList.of("0", "0", "0", "0", " ");
    }
    
    public static Pattern LAX_VERSION_NUMBER_PATTERN
    {
      get
      {
        return LaxPattern;
      }
    }
    
    internal static readonly Pattern LaxPattern;
    
    public static Pattern STRICTER_VERSION_NUMBER_PATTERN
    {
      get
      {
        return StricterPattern;
      }
    }
    
    internal static readonly Pattern StricterPattern;
    
    public static Pattern STRICT_VERSION_NUMBER_PATTERN
    {
      get
      {
        return StrictPattern;
      }
    }
    
    internal static readonly Pattern StrictPattern;
    
    public static ImmutableList SEPARATOR_PER_POSITION
    {
      get
      {
        return Separators;
      }
    }
    
    internal static readonly ImmutableList Separators;
    
    public static ImmutableList PADDING_CHAR_PER_POSITION
    {
      get
      {
        return PaddingChars;
      }
    }
    
    internal static readonly ImmutableList PaddingChars;

    
    private const string NUMBER_PADDING = "0";

    
    private const string FLAVOR_SEPARATOR = " ";

    
    private const string FLAVOR_PADDING = " ";

    
    public const string SEPARATOR = ".";

    
    public const int VERSION_NUMBER_PARTS = 5;

    
    /// <summary>
    /// Groups 1 to 4 are the dotted parts and group 5 is the flavor. A part may hold any character
    /// except a dot or whitespace, at most six of them, so a fifth dotted part makes the match
    /// fail.
    /// </summary>
    public const string LAX_VERSION_NUMBER_REGEX = "\\s*([^\\.\\s]{1,6})?(?:\\.([^\\.\\s]{0,6}))?(?:\\.([^\\.\\s]{0,6}))?(?:\\.([^\\.\\s]{0,6}))?(?:\\s+([^\\.\\s]{0,6}))?\\s*";

    
    /// <summary>
    /// Used only by isVersionNumber: the first part must start with a digit, and every part allows
    /// only digits and lowercase letters, at most five characters each.
    /// </summary>
    public const string STRICTER_VERSION_NUMBER_REGEX = "\\s*([0-9][0-9a-z]{0,4})?(?:\\.([0-9a-z]{0,5}))?(?:\\.([0-9a-z]{0,5}))?(?:\\.([0-9a-z]{0,5}))?(?:\\s+([0-9a-z]{0,5}))?\\s*";

    
    private const string STRICT_VERSION_NUMBER_REGEX = "\\s*([\\p{Alnum}]{0,5})?(?:\\.([\\p{Alnum}]{0,5}))?(?:\\.([\\p{Alnum}]{0,5}))?(?:\\.([\\p{Alnum}]{0,5}))?(?:\\s+([\\p{Alnum}]{0,5}))?\\s*";

    
    public const int NORMALIZED_ZERO_COUNT = 6;

    
    public const string ZERO = "000000.000000.000000.000000";

    
    /// <summary>
    /// A normalized string is four six-character parts plus three dots (27), then a space and a
    /// six-character flavor, giving 34.
    /// </summary>
    public const int NORMALIZED_NUMBER_LENGTH = 34;

    
    public const int NORMALIZED_NUMBER_LENGTH_NO_FLAVOR = 27;

    
    /// <summary>
    /// The parts occupy 0-5, 7-12, 14-19 and 21-26, so the fourth part starts at 21 and ends before
    /// 27.
    /// </summary>
    private const int FOURTH_PART_START_INDEX = 21;

    
    /// <summary>
    /// Reverses normalizeVersionNumberToFileName: underscores in the first 27 characters become
    /// dots and those in the flavor become spaces. Any other length is rejected.
    /// </summary>
    public static string normalizedVersionNumberFromFileName(string input)
    {
      if (java.lang.String.instancehelper_length(input) != 34)
      {
        string message = new StringBuilder().append("Version ").append(input).append(" is wrong length. Expected ").append(34).toString();
        throw new IllegalArgumentException(message);
      }
      string numberPart = new StringBuilder().append(java.lang.String.instancehelper_replace(java.lang.String.instancehelper_substring(input, 0, 27), '_', '.')).toString();
      string versionNumber = new StringBuilder().append(numberPart).append(java.lang.String.instancehelper_replace(java.lang.String.instancehelper_substring(input, 27, 34), '_', ' ')).toString();
      // For example "000001_000002_000000_000000_______" becomes "000001.000002.000000.000000",
      // because the blank flavor is trimmed away.
      return java.lang.String.instancehelper_trim(versionNumber);
    }
    
    /// <summary>
    /// "1.2 b" normalizes to "000001.000002.000000.000000      b" and becomes
    /// "000001_000002_000000_000000_______b".
    /// </summary>
    public static string normalizeVersionNumberToFileName(string input)
    {
      string normalized = VersionNumberUtil.normalizeVersionNumber(input, VersionNumberUtil.LaxPattern);
      string result = java.lang.String.instancehelper_replace(normalized, ' ', '_');
      return java.lang.String.instancehelper_replace(result, '.', '_');
    }
    
    private static string normalizeVersionNumber(string input, Pattern pattern)
    {
      if (input == null)
      {
        string message = "Input does not look like version number: null";
        throw new IllegalArgumentException(message);
      }
      // Lowercasing with the root locale makes letters in parts and flavors compare without regard
      // to case.
      input = java.lang.String.instancehelper_toLowerCase(input, Locale.ROOT);
      Matcher matcher = pattern.matcher(CharSequence.Cast(input));
      if (!matcher.matches())
      {
        string message = new StringBuilder().append("Input does not look like version number: ").append(input).toString();
        throw new IllegalArgumentException(message);
      }
      StringBuilder stringBuilder = new StringBuilder();
      // Unmatched optional groups are null and padWith turns them into full padding, so "1" gives
      // "000001.000000.000000.000000" followed by seven spaces.
      for (int index = 0; index < 5; ++index)
      {
        stringBuilder.append((string) VersionNumberUtil.Separators.get(index));
        VersionNumberUtil.padWith(stringBuilder, matcher.group(index + 1), 6, (string) VersionNumberUtil.PaddingChars.get(index));
      }
      return stringBuilder.toString();
    }
    
    /// <summary>
    /// Writes padding once for each character that str is shorter than length, then writes str
    /// itself. A null str yields padding only, and a str longer than length gets no padding and is
    /// not cut.
    /// </summary>
    internal static void padWith(StringBuilder sb, string str, int length, string padding)
    {
      int num = 0;
      if (str != null)
        num = java.lang.String.instancehelper_length(str);
      for (int index = 0; index < length - num; ++index)
        sb.append(padding);
      if (str == null)
        return;
      sb.append(str);
    }
    
    public static string normalizeVersionNumber(string input)
    {
      return VersionNumberUtil.normalizeVersionNumber(input, VersionNumberUtil.LaxPattern);
    }
    
    public static string getFourthComponent(string version)
    {
      return java.lang.String.instancehelper_substring(VersionNumberUtil.normalizeVersionNumber(version), 21, 27);
    }
    
    public VersionNumberUtil()
    {
    }
    
    /// <summary>
    /// Padding makes numeric order match text order: "1.10" gives "000010" in part two and "1.9"
    /// gives "000009", so the first is greater. Letters sort after digits.
    /// </summary>
    public static bool isGreaterThan(string first, string second)
    {
      return java.lang.String.instancehelper_compareTo(VersionNumberUtil.normalizeVersionNumber(first), VersionNumberUtil.normalizeVersionNumber(second)) > 0;
    }
    
    public static bool fourthComponentIsGreaterThan(string first, string second)
    {
      return java.lang.String.instancehelper_compareTo(VersionNumberUtil.getFourthComponent(first), VersionNumberUtil.getFourthComponent(second)) > 0;
    }
    
    public static bool fourthComponentIsGreaterThanOrEqual(string first, string second)
    {
      return java.lang.String.instancehelper_compareTo(VersionNumberUtil.getFourthComponent(first), VersionNumberUtil.getFourthComponent(second)) >= 0;
    }
    
    public static bool isGreaterThanOrEqual(string first, string second)
    {
      return java.lang.String.instancehelper_compareTo(VersionNumberUtil.normalizeVersionNumber(first), VersionNumberUtil.normalizeVersionNumber(second)) >= 0;
    }
    
    /// <summary>
    /// "1" and "1.0.0" are equal because both normalize to the same string.
    /// </summary>
    public static bool isEqual(string first, string second)
    {
      return java.lang.String.instancehelper_equals(VersionNumberUtil.normalizeVersionNumber(first), VersionNumberUtil.normalizeVersionNumber(second));
    }
    
    /// <summary>
    /// Blank input and a bare "0" are rejected before matching. Input that fails the stricter
    /// pattern throws inside normalizeVersionNumber, and the catch turns that into false.
    /// </summary>
    public static bool isVersionNumber(string input)
    {
      if (input == null)
        return false;
      string trimmed = java.lang.String.instancehelper_trim(input);
      if (java.lang.String.instancehelper_length(trimmed) == 0 || java.lang.String.instancehelper_equals(trimmed, "0"))
        return false;
      try
      {
        string normalized = VersionNumberUtil.normalizeVersionNumber(input, VersionNumberUtil.StricterPattern);
        return java.lang.String.instancehelper_compareTo(normalized, ZERO) >= 0;
      }
      catch (IllegalArgumentException)
      {
        return false;
      }
    }
  }
}
