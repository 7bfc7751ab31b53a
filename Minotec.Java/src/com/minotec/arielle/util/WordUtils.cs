/*
 * Small text helpers. capitalize uppercases only the first character. capitalizeWords cuts the
 * input into pieces with a zero-width regex and capitalizes each piece, and camelCaseToWords
 * splits an identifier before each uppercase letter and joins the pieces with spaces.
 */
using com.google.common.@base;
using java.lang;
using java.util;
using java.util.regex;
namespace com.minotec.arielle.util
{
  public sealed class WordUtils : java.lang.Object
  {
    
    static WordUtils()
    {
      WORD_SEPARATOR_PATTERN = Pattern.compile(WORD_SEPARATOR_REGEX);
      CAMEL_CASE_SEPARATOR_PATTERN = Pattern.compile(CAMEL_CASE_SEPARATOR_REGEX);
      CAMEL_CASE_SPLITTER = Splitter.on(CAMEL_CASE_SEPARATOR_PATTERN);
    }
    
    private static readonly Pattern WORD_SEPARATOR_PATTERN;
    
    private static readonly Pattern CAMEL_CASE_SEPARATOR_PATTERN;
    
    private static readonly Splitter CAMEL_CASE_SPLITTER;
    
    private const string WORD_SEPARATOR_REGEX = "(?=[\\p{Space}])|((?<=\\p{Space})(?=\\p{Alnum}))";
    
    private const string CAMEL_CASE_SEPARATOR_REGEX = "(?=\\p{javaUpperCase})";
    
    public static string capitalize(string input)
    {
      // Empty input comes back unchanged; the rest of the string keeps its case.
      if (java.lang.String.instancehelper_length(input) == 0)
        return input;
      string firstChar = java.lang.String.instancehelper_substring(input, 0, 1);
      string rest = java.lang.String.instancehelper_substring(input, 1);
      return new StringBuilder().append(java.lang.String.instancehelper_toUpperCase(firstChar, Locale.ROOT)).append(rest).toString();
    }
    
    public WordUtils()
    {
    }
    
    public static string capitalizeWords(string input)
    {
      StringBuilder stringBuilder = new StringBuilder();
      // The pattern matches zero-width positions before each whitespace character and between
      // whitespace and a letter or digit. "hello world" is cut into "hello", " " and "world",
      // which gives "Hello World".
      Matcher matcher = WordUtils.WORD_SEPARATOR_PATTERN.matcher(CharSequence.Cast(input));
      int startIdx = 0;
      while (matcher.find())
      {
        MatchResult matchResult = matcher.toMatchResult();
        int matchStart = matchResult.start();
        string word = java.lang.String.instancehelper_substring(input, startIdx, matchStart);
        stringBuilder.append(WordUtils.capitalize(word));
        startIdx = matchStart;
      }
      // The text after the last cut is never followed by a match, so it is added here.
      string lastWord = java.lang.String.instancehelper_substring(input, startIdx, java.lang.String.instancehelper_length(input));
      stringBuilder.append(WordUtils.capitalize(lastWord));
      return stringBuilder.toString();
    }
    
    /// <summary>
    /// Letters keep their case and each piece is trimmed, so "fooBarBaz" becomes "foo Bar Baz".
    /// </summary>
    public static string camelCaseToWords(string camelCaseName)
    {
      StringBuilder stringBuilder = new StringBuilder();
      int count = 0;
      Iterator iterator = WordUtils.CAMEL_CASE_SPLITTER.split(CharSequence.Cast(camelCaseName)).iterator();
      while (iterator.hasNext())
      {
        string part = (string) iterator.next();
        if (count > 0)
        {
          stringBuilder.append(" ");
        }
        stringBuilder.append(java.lang.String.instancehelper_trim(part));
        ++count;
      }
      return stringBuilder.toString();
    }
  }
}
