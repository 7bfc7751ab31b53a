/*
 * Models one license as a parsed key, a watermark string, a start and end date and a list of
 * LicenseOption bit masks, and answers feature questions by testing bits against that list. Every
 * constructor funnels into the five-argument one, which clones the two dates but keeps the key,
 * watermark and option list exactly as passed. The shorter constructors fill in the
 * epoch-to-maximum date window and the shared BASIC_OPTIONS list. The static constructor builds
 * those defaults before building EmptyLicense from them. Five feature getters route through
 * isOptionAllowed and carry JsonIgnore, so Jackson leaves them out of serialized output.
 */
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.license.model
{
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
            "com.minotec.arielle.license.model.LicenseInfo"})]
    public class LicenseInfoImpl : global::java.lang.Object, global::com.minotec.arielle.license.model.LicenseInfo
    {
        private const string TAG = "LicenseInfoImpl";

        // The epoch instant (0 ms), used as the default start of the validity window. It is
        // assigned in the static constructor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::java.util.Date MIN_DATE;

        // Holds Date(long.MaxValue), the latest instant a Date can represent. It is used as the
        // default end, so default licenses have no practical expiry.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::java.util.Date MAX_DATE;

        private const string EMPTY_OWNER = "";

        // A single-entry list holding BASIC_DEFAULTS (mask 11 = USE_NETWORK 1 + USE_FLURRY 2 +
        // AUTOSUBMIT 8). Arrays.asList makes it fixed-size, and this one instance is passed to
        // every object built with default options.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/minotec/arielle/license/model/LicenseOption;>;")]
        private static global::java.util.List BASIC_OPTIONS;

        // A shared instance with the empty parsed key, an empty watermark and all defaults. It is
        // exposed through EMPTY_LICENSE_INFO and built last in the static constructor.
        internal static global::com.minotec.arielle.license.model.LicenseInfo EmptyLicense;

        // The source of product, license type and registration state. getCurrentProduct,
        // getLicenseType, isRegisteredLicense and toString dereference it directly, so they fail
        // if it was constructed with null.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::com.minotec.arielle.license.model.ParsedLicenseKey licenseKey;

        // This holds a private copy of the start instant. Jackson deserializes it with the custom
        // date deserializer named in the attribute instead of its default date handling.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "using", new object[] { (byte)99, "Lcom/minotec/arielle/license/util/JsonDateDeserializer, Banneker, Version=1/36/69/0, Culture=neutral, PublicKeyToken=null;" } })]
        private global::java.util.Date startDate;

        // This holds a private copy of the end instant, read through the same custom deserializer
        // as startDate. getEndDate hands out clones only.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "using", new object[] { (byte)99, "Lcom/minotec/arielle/license/util/JsonDateDeserializer, Banneker, Version=1/36/69/0, Culture=neutral, PublicKeyToken=null;" } })]
        private global::java.util.Date endDate;

        // In the two-argument and three-argument constructors this is filled from the owner
        // argument. It is an empty string for the no-argument and Product constructors and for
        // EmptyLicense.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private string watermark;

        // The list is kept by reference, not copied. A caller that changes its list after
        // construction changes what isOptionAllowed answers for this license.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/minotec/arielle/license/model/LicenseOption;>;")]
        private global::java.util.List options;
        
        // Builds a new key from the product. Everything else matches the no-argument constructor:
        // an empty watermark, the epoch-to-maximum window and BASIC_OPTIONS.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 
                    159, 183, 127, 3
                })]
        public LicenseInfoImpl(global::com.minotec.arielle.model.types.Product product)
        : this(new global::com.minotec.arielle.license.model.ParsedLicenseKey(product), "", global::com.minotec.arielle.license.model.LicenseInfoImpl.MIN_DATE, global::com.minotec.arielle.license.model.LicenseInfoImpl.MAX_DATE, global::com.minotec.arielle.license.model.LicenseInfoImpl.BASIC_OPTIONS)
        {
        }
        
        // Returns the single shared EmptyLicense rather than a new object, so every caller gets
        // the same instance.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static global::com.minotec.arielle.license.model.LicenseInfo EMPTY_LICENSE_INFO
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.minotec.arielle.license.model.LicenseInfoImpl.EmptyLicense;
            }
        }
        
        // Every other constructor delegates here. Both dates are cloned, so later changes to the
        // caller's Date objects cannot move this license's window. A null date fails at clone(),
        // while a null key, watermark or options list is stored as is.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/arielle/license/model/ParsedLicenseKey;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/util/List<Lcom/minotec/arielle/license/model/LicenseOption;>;)V")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 
                    159, 186, 104, 103, 103, 113, 114, 104
                })]
        public LicenseInfoImpl(global::com.minotec.arielle.license.model.ParsedLicenseKey licenseKey, string watermark, global::java.util.Date startDate, global::java.util.Date endDate, global::java.util.List options)
        {
            this.licenseKey = licenseKey;
            this.watermark = watermark;
            this.startDate = (global::java.util.Date)startDate.clone();
            this.endDate = (global::java.util.Date)endDate.clone();
            this.options = options;
        }
        
        // Returns true when one single entry in options contains every bit of the requested mask,
        // that is (requested & entry) == requested. For example, with options [BASIC_DEFAULTS =
        // 11], USE_FLURRY gives 2 & 11 = 2, which is true, and CUSTOM_RUN_ALLOWED gives 64 & 11 =
        // 0, which is false. Bits are never pooled across entries. NONE (mask 0) matches any
        // non-empty list, and an empty list returns false for every option.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 
                    84, 127, 1, 117, 130, 130
                })]
        public virtual bool isOptionAllowed(global::com.minotec.arielle.license.model.LicenseOption option)
        {
            // With a null options list this call fails, so instances built with null options
            // cannot answer any feature getter.
            global::java.util.Iterator iterator = options.iterator();
            while (iterator.hasNext())
            {
                global::com.minotec.arielle.license.model.LicenseOption option2 = (global::com.minotec.arielle.license.model.LicenseOption)iterator.next();
                // This is a subset test on masks. A composite request such as BDP_DEFAULTS (112)
                // succeeds only if one entry holds all of 16, 32 and 64. DEV_DEFAULTS qualifies,
                // because 121 & 112 = 112.
                if ((option.getValue() & option2.getValue()) == option.getValue())
                {
                    // The first covering entry ends the scan, so list order changes only how soon
                    // the answer arrives, never the answer itself.
                    return true;
                }
            }
            // This is reached for an empty list, or when no single entry covers every requested
            // bit.
            return false;
        }
        
        // Joins the constant names of the options, each followed by one space. For example,
        // [BASIC_DEFAULTS] gives "BASIC_DEFAULTS " with a trailing space, and an empty list gives
        // "". It is private and called only from toString.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 
                    101, 102, 127, 1, 116, 98
                })]
        private string getOptionsString()
        {
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            global::java.util.Iterator iterator = options.iterator();
            while (iterator.hasNext())
            {
                global::com.minotec.arielle.license.model.LicenseOption licenseOption = (global::com.minotec.arielle.license.model.LicenseOption)iterator.next();
                // name() is the enum constant name passed to the LicenseOption constructor, such
                // as AUTOSUBMIT, not the name of the backing field.
                stringBuilder.append(licenseOption.name()).append(' ');
            }
            return stringBuilder.toString();
        }

        // Returns the stored key itself. equals reads the other instance's key through this
        // getter.
        public virtual global::com.minotec.arielle.license.model.ParsedLicenseKey getLicenseKey()
        {
            return this.licenseKey;
        }
        
        // The same as the five-argument form with the epoch-to-maximum window filled in. The owner
        // argument is stored as the watermark.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/arielle/license/model/ParsedLicenseKey;Ljava/lang/String;Ljava/util/List<Lcom/minotec/arielle/license/model/LicenseOption;>;)V")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 7, 117 })]
        public LicenseInfoImpl(global::com.minotec.arielle.license.model.ParsedLicenseKey licenseKey, string owner, global::java.util.List options)
        : this(licenseKey, owner, global::com.minotec.arielle.license.model.LicenseInfoImpl.MIN_DATE, global::com.minotec.arielle.license.model.LicenseInfoImpl.MAX_DATE, options)
        {
        }

        // Uses the shared empty key and BASIC_OPTIONS, the same values EmptyLicense is built from,
        // but it yields a separate instance.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 179, 127, 2 })]
        public LicenseInfoImpl()
        : this(com.minotec.arielle.license.model.ParsedLicenseKey.EmptyInstance, "", global::com.minotec.arielle.license.model.LicenseInfoImpl.MIN_DATE, global::com.minotec.arielle.license.model.LicenseInfoImpl.MAX_DATE, global::com.minotec.arielle.license.model.LicenseInfoImpl.BASIC_OPTIONS)
        {
        }
        
        // The owner argument becomes the watermark, and dates and options take the defaults.
        // Option checks therefore behave as under BASIC_DEFAULTS.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 3, 121 })]
        public LicenseInfoImpl(global::com.minotec.arielle.license.model.ParsedLicenseKey licenseKey, string owner)
        : this(licenseKey, owner, global::com.minotec.arielle.license.model.LicenseInfoImpl.MIN_DATE, global::com.minotec.arielle.license.model.LicenseInfoImpl.MAX_DATE, global::com.minotec.arielle.license.model.LicenseInfoImpl.BASIC_OPTIONS)
        {
        }

        // Tests the USE_FLURRY bit (2). Among the composites only BASIC_DEFAULTS carries it, so
        // this is true under the default options (2 & 11 = 2) and false for DEV_DEFAULTS (2 & 121
        // = 0).
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(63)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public virtual bool isEnableOnlineTracking()
        {
            return this.isOptionAllowed(com.minotec.arielle.license.model.LicenseOption.UseFlurryOption);
        }
        
        // Tests AUTOSUBMIT (8). The bit is set in BASIC_DEFAULTS (11) and DEV_DEFAULTS (121), but
        // not in PRO_DEFAULTS or BDP_DEFAULTS (112).
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(69)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public virtual bool isDefaultAutoSubmitAllowed()
        {
            return this.isOptionAllowed(com.minotec.arielle.license.model.LicenseOption.AutosubmitOption);
        }
        
        // Tests USE_DEV_SERVERS (4), which no composite mask includes: 11, 112 and 121 all have
        // bit 4 clear. Only an entry of USE_DEV_SERVERS itself turns this on.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(75)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public virtual bool useDevServices()
        {
            return this.isOptionAllowed(com.minotec.arielle.license.model.LicenseOption.UseDevServersOption);
        }
        
        // Tests USE_NETWORK (1). BASIC_DEFAULTS and DEV_DEFAULTS grant it, while PRO_DEFAULTS and
        // BDP_DEFAULTS (112) have bit 1 clear.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(81)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public virtual bool isNetworkUseAllowed()
        {
            return this.isOptionAllowed(com.minotec.arielle.license.model.LicenseOption.UseNetworkOption);
        }
        
        // Tests CUSTOM_RUN_ALLOWED (64). PRO_DEFAULTS, BDP_DEFAULTS and DEV_DEFAULTS grant it, but
        // the default BASIC_OPTIONS list does not (64 & 11 = 0).
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(87)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public virtual bool isCustomRunAllowed()
        {
            return this.isOptionAllowed(com.minotec.arielle.license.model.LicenseOption.CustomRunAllowedOption);
        }
        
        // Delegates to the key's isRegistedLicense. Unlike the option getters it has no
        // JsonIgnore, so Jackson's default getter detection serializes it as a property.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(92)]
        public virtual bool isRegisteredLicense()
        {
            return this.licenseKey.isRegistedLicense();
        }
        
        // The product is read from the key rather than stored here, so it always matches the key
        // given at construction.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(98)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public virtual global::com.minotec.arielle.model.types.Product getCurrentProduct()
        {
            return this.licenseKey.getProduct();
        }
        
        // The license type also comes from the key, and no field on this class holds it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(104)]
        [global::com.fasterxml.jackson.annotation.JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public virtual global::com.minotec.arielle.license.model.LicenseType getLicenseType()
        {
            return this.licenseKey.getLicenseType();
        }
        
        // Returns a clone, so a caller mutating the result cannot shift this license's end. For
        // default-built instances the value is Date(long.MaxValue).
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(114)]
        public virtual global::java.util.Date getEndDate()
        {
            return (global::java.util.Date)this.endDate.clone();
        }
        
        // Returns a clone for the same reason as getEndDate. For default-built instances it is the
        // epoch.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(119)]
        public virtual global::java.util.Date getStartDate()
        {
            return (global::java.util.Date)this.startDate.clone();
        }
        
        public virtual string getWatermark()
        {
            return this.watermark;
        }
        
        // Returns the stored list itself, not a copy. For default-built instances that list is the
        // shared BASIC_OPTIONS.
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/minotec/arielle/license/model/LicenseOption;>;")]
        public virtual global::java.util.List getOptions()
        {
            return this.options;
        }
        
        // Produces LicenseInfoImpl [licenseKey=…, watermark=…, startDate=…, endDate=…, options=…],
        // with options listed by constant name through getOptionsString. It calls toString on the
        // key and both dates, so none of them may be null here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 95, 127, 37, 127, 16 })]
        public override string toString()
        {
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            stringBuilder.append("LicenseInfoImpl [licenseKey=").append(this.licenseKey.toString());
            stringBuilder.append(", watermark=").append(this.watermark);
            stringBuilder.append(", startDate=").append(this.startDate.toString());
            stringBuilder.append(", endDate=").append(this.endDate.toString());
            stringBuilder.append(", options=").append(this.getOptionsString());
            return stringBuilder.append("]").toString();
        }
        
        // Two instances are equal when their keys are equal. Watermark, dates and options are not
        // compared. A null or non-LicenseInfoImpl argument returns false.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 110, 107, 130, 135 })]
        public override bool equals(object other)
        {
            if (other != null && (object)other is com.minotec.arielle.license.model.LicenseInfoImpl)
            {
                global::com.minotec.arielle.license.model.LicenseInfoImpl licenseInfoImpl = (global::com.minotec.arielle.license.model.LicenseInfoImpl)other;
                return global::java.lang.Object.instancehelper_equals(this.licenseKey, licenseInfoImpl.getLicenseKey());
            }
            return false;
        }
        
        // Folds the key, start date, end date, watermark and options with the multiply-by-31
        // scheme, and each null field adds 0. For example, if all five were null the result would
        // be 0.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 120, 119, 124, 124, 124, 124 })]
        public override int hashCode()
        {
            int num = 0;
            if (this.licenseKey != null)
            {
                num = global::java.lang.Object.instancehelper_hashCode(this.licenseKey);
            }
            num = 31 * num + ((this.startDate == null) ? 0 : this.startDate.hashCode());
            num = 31 * num + ((this.endDate == null) ? 0 : this.endDate.hashCode());
            num = 31 * num + ((this.watermark == null) ? 0 : java.lang.String.instancehelper_hashCode(this.watermark));
            return 31 * num + ((this.options == null) ? 0 : this.options.hashCode());
        }
        
        // Order matters here. EmptyLicense is built from MIN_DATE, MAX_DATE and BASIC_OPTIONS, so
        // those three must be assigned first, or its constructor would clone a null date. Reading
        // BasicDefaultsOption also runs LicenseOption's static constructor before this list is
        // filled.
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 161, 108, 179, 152 })]
        static LicenseInfoImpl()
        {
            global::com.minotec.arielle.license.model.LicenseInfoImpl.MIN_DATE = new global::java.util.Date(0L);
            global::com.minotec.arielle.license.model.LicenseInfoImpl.MAX_DATE = new global::java.util.Date(long.MaxValue);
            // A one-element fixed-size list. Elements can be replaced with set, but add or remove
            // throws.
            global::com.minotec.arielle.license.model.LicenseInfoImpl.BASIC_OPTIONS = java.util.Arrays.asList(new global::com.minotec.arielle.license.model.LicenseOption[] {
                        global::com.minotec.arielle.license.model.LicenseOption.BasicDefaultsOption});
            global::com.minotec.arielle.license.model.LicenseInfoImpl.EmptyLicense = new global::com.minotec.arielle.license.model.LicenseInfoImpl(com.minotec.arielle.license.model.ParsedLicenseKey.EmptyInstance, "", com.minotec.arielle.license.model.LicenseInfoImpl.BASIC_OPTIONS);
        }
    }
}
