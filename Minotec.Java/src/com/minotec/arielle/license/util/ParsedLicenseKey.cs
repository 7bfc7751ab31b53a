/*
 * Holds the parts of a license key split out by LicenseKeyUtility.parseGenericLicenseKey: the
 * product code, the type code, the concatenated data and the optional end date, each a string read
 * and written through plain accessors.
 */
using System;
using java.lang;

namespace com.minotec.arielle.license.util
{
    public class ParsedLicenseKey
        : global::java.lang.Object
    {
        public virtual string getTypeCode()
        {
            return typeCode;
        }

        public virtual void setEndDate(string endDate)
        {
            this.endDate = endDate;
        }

        public virtual void setTypeCode(string typeCode)
        {
            this.typeCode = typeCode;
        }

        public virtual void setProductCode(string productCode)
        {
            this.productCode = productCode;
        }

        public virtual void setData(string data)
        {
            this.data = data;
        }

        public virtual string getData()
        {
            return data;
        }

        public virtual string getProductCode()
        {
            return productCode;
        }

        public virtual string getEndDate()
        {
            return endDate;
        }

        private string productCode;

        private string typeCode;

        private string data;

        private string endDate;

        /// <summary>
        /// Every field starts as an empty string rather than null, so getEndDate on an undated key
        /// returns an empty string.
        /// </summary>
        public ParsedLicenseKey()
        {
            ParsedLicenseKey parsedLicenseKey = this;
            parsedLicenseKey.productCode = "";
            parsedLicenseKey.typeCode = "";
            parsedLicenseKey.data = "";
            parsedLicenseKey.endDate = "";
        }
    }
}
