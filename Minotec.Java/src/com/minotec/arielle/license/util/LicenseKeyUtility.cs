/*
 * Parses and validates license key strings and derives values from their parts. The regular
 * expressions and the SHA-512 hasher are built once in the static constructor and shared by all
 * the static methods. parseGenericLicenseKey normalises the input and splits it into a product
 * code, a type code, an optional eight-digit end date and a twenty-character data part.
 * getOriginalActivationCountFromKey passes that type code on to
 * getOriginalActivationCountFromTypeCode. The type-code helpers split a code into its leading
 * letters and trailing digits, and getSha512Base64Hash turns a string into a Base64 digest with
 * whitespace removed.
 */
using System;
using com.minotec.cryptoutil;
using com.google.common.io;
using java.lang;
using java.util;
using java.util.regex;

namespace com.minotec.arielle.license.util
{
    public class LicenseKeyUtility
        : global::java.lang.Object
    {
        /// <summary>
        /// Compiles every pattern before any static method can run. A key has two prefix groups of
        /// one to seven uppercase letters or digits, an optional group of exactly eight digits, and
        /// then four five-character data groups over a restricted alphabet, all separated by
        /// dashes.
        /// </summary>
        static LicenseKeyUtility()
        {
            // True when assertions are not enabled for this class, in which case the group-count
            // checks in parseGenericLicenseKey are skipped.
            AssertionsDisabled = (!global::ikvm.@internal.ClassLiteral<com.minotec.arielle.license.util.LicenseKeyUtility>.Value.desiredAssertionStatus());
            LicenseKeyUtility.whiteSpacePattern = java.util.regex.Pattern.compile("\\s+");
            LicenseKeyUtility.secureHash = new com.minotec.cryptoutil.SecureHashSha512();
            LicenseKeyUtility.typeCodePartsPattern = java.util.regex.Pattern.compile("^([A-Z]+)([0-9]+)$");
            LicenseKeyUtility.licenseKeyPattern = java.util.regex.Pattern.compile("^([A-Z0-9]{1,7})-([A-Z0-9]{1,7})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})$");
            LicenseKeyUtility.licenseKeyPatternDated = java.util.regex.Pattern.compile("^([A-Z0-9]{1,7})-([A-Z0-9]{1,7})-([0-9]{8})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})$");
            LicenseKeyUtility.prefixPartPattern = java.util.regex.Pattern.compile("^[A-Z0-9]{1,7}$");
        }

        internal static bool AssertionsDisabled;

        /// <summary>
        /// Throws IllegalArgumentException from parseGenericLicenseKey when the key has neither
        /// shape. For a well-formed key with type code STD5 the result is 5, and it is 0 when the
        /// type code has no trailing digits.
        /// </summary>
        public static int getOriginalActivationCountFromKey(string key)
        {
            ParsedLicenseKey parsedLicenseKey = com.minotec.arielle.license.util.LicenseKeyUtility.parseGenericLicenseKey(key);
            return com.minotec.arielle.license.util.LicenseKeyUtility.getOriginalActivationCountFromTypeCode(parsedLicenseKey.getTypeCode());
        }

        /// <summary>
        /// Accepts one to seven uppercase letters or digits and nothing else, so lowercase or an
        /// eighth character fails; unlike parseGenericLicenseKey, it does no trimming or
        /// uppercasing.
        /// </summary>
        public static bool checkProductCodeFormat(string productCode)
        {
            Pattern pattern = LicenseKeyUtility.prefixPartPattern;
            object obj = productCode;
            java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
            return pattern.matcher(charSequence).matches();
        }

        /// <summary>
        /// Applies the same rule as checkProductCodeFormat, because the type code and the product
        /// code sit in the two identical leading groups of a key.
        /// </summary>
        public static bool checkTypeCodeFormat(string productCode)
        {
            Pattern pattern = LicenseKeyUtility.prefixPartPattern;
            object obj = productCode;
            java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
            return pattern.matcher(charSequence).matches();
        }

        /// <summary>
        /// Removes whitespace anywhere in the input and uppercases it with Locale.ROOT, so the
        /// result does not depend on the default locale, then tries the undated and dated shapes.
        /// Example: " abc-std5-22222-33333-44444-55555" becomes ABC-STD5-22222-33333-44444-55555,
        /// which gives product ABC, type STD5, data 22222333334444455555 and an empty end date.
        /// </summary>
        public static ParsedLicenseKey parseGenericLicenseKey(string input)
        {
            Pattern pattern = LicenseKeyUtility.whiteSpacePattern;
            object obj = input;
            java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
            input = pattern.matcher(charSequence).replaceAll("");
            input = java.lang.String.instancehelper_toUpperCase(input, Locale.ROOT);
            object obj2 = LicenseKeyUtility.licenseKeyPattern;
            object obj3 = input;
            java.lang.CharSequence charSequence2 = java.lang.CharSequence.Cast(obj3);
            Matcher matcher = ((java.util.regex.Pattern)obj2).matcher(charSequence2);
            Pattern pattern2 = LicenseKeyUtility.licenseKeyPatternDated;
            object obj4 = input;
            java.lang.CharSequence charSequence3 = java.lang.CharSequence.Cast(obj4);
            Matcher matcher2 = pattern2.matcher(charSequence3);
            int num = matcher.matches() ? 1 : 0;
            int num2 = matcher2.matches() ? 1 : 0;
            // The exception message carries the normalised input, not the original string.
            if (!matcher.matches() && num2 == 0)
            {
                string text2 = new java.lang.StringBuilder().append("Input does not look like license key:").append(input).toString();
                throw new java.lang.IllegalArgumentException(text2);
            }
            // Fields not set below keep the constructor's empty strings, so an undated key yields
            // an empty end date.
            ParsedLicenseKey parsedLicenseKey = new com.minotec.arielle.license.util.ParsedLicenseKey();
            if (num != 0)
            {
                if (!com.minotec.arielle.license.util.LicenseKeyUtility.AssertionsDisabled && matcher.groupCount() != 6)
                {
                    throw new AssertionError();
                }
                // The four data groups are joined without dashes, giving twenty characters.
                parsedLicenseKey.setData(new java.lang.StringBuilder().append(matcher.group(3)).append(matcher.group(4)).append(matcher.group(5)).append(matcher.group(6)).toString());
                parsedLicenseKey.setProductCode(matcher.group(1));
                parsedLicenseKey.setTypeCode(matcher.group(2));
            }
            else
            {
                if (!com.minotec.arielle.license.util.LicenseKeyUtility.AssertionsDisabled && matcher2.groupCount() != 7)
                {
                    throw new AssertionError();
                }
                parsedLicenseKey.setData(new java.lang.StringBuilder().append(matcher2.group(4)).append(matcher2.group(5)).append(matcher2.group(6)).append(matcher2.group(7)).toString());
                parsedLicenseKey.setProductCode(matcher2.group(1));
                parsedLicenseKey.setTypeCode(matcher2.group(2));
                // The eight-digit group is stored as the raw digit string, without parsing.
                parsedLicenseKey.setEndDate(matcher2.group(3));
            }
            return parsedLicenseKey;
        }

        /// <summary>
        /// Hashes with the shared SHA-512 instance, encodes the bytes as standard Base64 with
        /// Guava, and strips any whitespace from the encoded text.
        /// </summary>
        public static string getSha512Base64Hash(string key)
        {
            byte[] array = com.minotec.arielle.license.util.LicenseKeyUtility.secureHash.hashToBytes(key);
            string text = com.google.common.io.BaseEncoding.base64().encode(array);
            Pattern pattern = LicenseKeyUtility.whiteSpacePattern;
            object obj = text;
            java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
            return pattern.matcher(charSequence).replaceAll("");
        }

        /// <summary>
        /// Returns the leading letters when the code is letters followed by digits, and otherwise
        /// the input unchanged: STD5 gives STD, while STD, 5STD and S5T come back as they are.
        /// </summary>
        public static string getTypeCodeWithoutNumber(string typeCode)
        {
            Pattern pattern = LicenseKeyUtility.typeCodePartsPattern;
            object obj = typeCode;
            java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
            Matcher matcher = pattern.matcher(charSequence);
            string obj2;
            if (!matcher.matches())
            {
                obj2 = typeCode;
            }
            else
            {
                obj2 = matcher.group(1);
            }
            return obj2;
        }

        /// <summary>
        /// Returns the trailing digits as an int for a letters-then-digits code, and 0 otherwise:
        /// STD12 gives 12 and STD gives 0. A digit run beyond int range makes Integer.parseInt
        /// throw NumberFormatException.
        /// </summary>
        public static int getOriginalActivationCountFromTypeCode(string typeCode)
        {
            Pattern pattern = LicenseKeyUtility.typeCodePartsPattern;
            object obj = typeCode;
            java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
            Matcher matcher = pattern.matcher(charSequence);
            int result;
            if (!matcher.matches())
            {
                result = 0;
            }
            else
            {
                string text = matcher.group(2);
                result = java.lang.Integer.parseInt(text);
            }
            return result;
        }

        private static Pattern whiteSpacePattern;

        /// <summary>
        /// This is the same expression the static constructor compiles into typeCodePartsPattern,
        /// and the constants below match the groups written out in the key patterns.
        /// </summary>
        private const string typeCodeParts = "^([A-Z]+)([0-9]+)$";

        private static SecureHash secureHash;

        private static Pattern typeCodePartsPattern;

        private const string prefixPartRegex = "[A-Z0-9]{1,7}";

        private const string datePartRegex = "[0-9]{8}";

        private const string dataPartRegex = "[2345679ACDEFHJKLMNPQRSTUVWXYZ]{5}";

        private static Pattern licenseKeyPattern;

        private static Pattern licenseKeyPatternDated;

        private static Pattern prefixPartPattern;

        public LicenseKeyUtility()
        {
        }
    }
}
