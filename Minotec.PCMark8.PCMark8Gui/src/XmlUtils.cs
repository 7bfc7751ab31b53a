/*
 * Reads values out of XML nodes addressed by XPath and returns an empty string or zero, rather
 * than failing, when a node or attribute is missing. ExtractString is the base reader:
 * ExtractDouble parses its trimmed text, ExtractInt truncates that double, and
 * ExtractDoubleFromScientificNotation scales it by the node's exp and base attributes.
 * ChangePrecision rescales a number between exponents without touching XML.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Minotec.PCMark8.PCMark8Gui
{
    public class XmlUtils
    {
        #region methods


        // I.e. returns 0.0124 from:
        // <xnode>
        //   <value exp="-3" base="10">12.4</value>
        // </xnode>
        public static double ExtractDoubleFromScientificNotation(XmlNode node, string path)
        {
            XmlNode expNode = node.SelectSingleNode(path);
            if (expNode != null)
            {
                // If either attribute is missing, the value counts as 0.0 rather than being read
                // as a plain number.
                if (expNode.Attributes["exp"] != null && expNode.Attributes["base"] != null)
                {
                    double exp;
                    // TryParse uses the current culture and leaves exp at 0 on bad text, so the
                    // scale becomes base^0 = 1.
                    double.TryParse(expNode.Attributes["exp"].Value, out exp);

                    double numberBase;
                    double.TryParse(expNode.Attributes["base"].Value, out numberBase);

                    // The value is read unrounded, so 12.46 with exp -3 gives 0.01246, not 0.0125.
                    double number = ExtractDouble(node, path, false);

                    return number * Math.Pow(numberBase, exp);
                }
            }

            return 0.0;
        }

        // I.e. to extract "123" from:
        // <xnode>
        //   <value a="321" b="123" c="321" />
        // </xnode>
        public static string ExtractAttribute(XmlNode node, string path, string attribute)
        {
            XmlNode attributeNode = node.SelectSingleNode(path);
            if (attributeNode == null)
            {
                return "";
            }

            if (attributeNode.Attributes[attribute] != null)
            {
                return attributeNode.Attributes[attribute].Value;
            }

            return "";
        }

        public static string ExtractString(XmlNode node, string path)
        {
            XmlNode childNode = node.SelectSingleNode(path);
            if (childNode == null)
            {
                return "";
            }

            return childNode.InnerText.Trim();
        }

        public static double ExtractDouble(XmlNode node, string path, bool round)
        {
            double number = 0.0;
            string numberAsString = ExtractString(node, path);
            if (numberAsString.Length > 0)
            {
                try
                {
                    // Invariant culture makes '.' the decimal separator on any locale; text that
                    // fails to parse leaves number at 0.
                    number = double.Parse(numberAsString, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                }
            }

            // Only positive values are rounded. Math.Round rounds midpoints to even, so 2.25 gives
            // 2.2.
            if (number > 0)
            {
                if (round)
                {
                    return Math.Round(number, 1);
                }
                else
                {
                    return number;
                }
            }
            else
            {
                return number;
            }
        }

        public static int ExtractInt(XmlNode node, string path)
        {
            double asDouble = ExtractDouble(node, path, false);
            // The cast truncates toward zero: 7.9 becomes 7 and -7.9 becomes -7.
            return (int)asDouble;
        }

        // This function changes the precision of a number (converts to a different exp with the same base)
        // I.e. desired exp is -3, current number 123.4 with base 10 and exp 0 --> this function returns 123400
        public static double ChangePrecision(int requiredExp, double number, int numberBase, int exp)
        {
            while (exp > requiredExp)
            {
                number *= numberBase;
                exp--;
            }

            // With requiredExp 1, 123.4, base 10 and exp 0, this loop divides once, giving 12.34.
            while (exp < requiredExp)
            {
                number /= numberBase;
                exp++;
            }

            return number;
        }
        #endregion
    }
}
