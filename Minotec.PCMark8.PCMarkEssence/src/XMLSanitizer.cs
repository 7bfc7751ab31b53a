using System.Text;
using System.Xml;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// Makes text from outside programs safe to store in the result XML.
    /// </summary>
    public static class XMLSanitizer
    {
        /// <summary>
        /// Drops every character that XML 1.0 does not allow (control characters other than tab,
        /// line feed and carriage return, lone surrogates, U+FFFE and U+FFFF). A null string gives "".
        /// </summary>
        public static string SanitizeXmlString(string text)
        {
            if (text == null)
            {
                return "";
            }

            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsHighSurrogate(c) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
                {
                    result.Append(c).Append(text[i + 1]);
                    i++;
                }
                else if (XmlConvert.IsXmlChar(c))
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }
    }
}
