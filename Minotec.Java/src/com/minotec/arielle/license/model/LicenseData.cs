/*
 * Holds a list of LicenseInfoImpl entries behind a plain getter and setter. Nothing is copied or
 * checked, so the list is null until setLicenseInfos runs, and afterwards it is shared with
 * whoever passed it in.
 */
namespace com.minotec.arielle.license.model
{
    public class LicenseData : global::java.lang.Object
    {
        /// <summary>
        /// Declared as a raw java.util.List. The signature attribute records LicenseInfoImpl as the
        /// element type, but nothing here enforces it.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/minotec/arielle/license/model/LicenseInfoImpl;>;")]
        private global::java.util.List licenseInfos;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 154, 104 })]
        public LicenseData()
        {
        }
        
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/minotec/arielle/license/model/LicenseInfoImpl;>;")]
        public virtual global::java.util.List getLicenseInfos()
        {
            return this.licenseInfos;
        }
        
        /// <summary>
        /// Stores the caller's list by reference, and null is accepted.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/minotec/arielle/license/model/LicenseInfoImpl;>;)V")]
        public virtual void setLicenseInfos(global::java.util.List licenseInfos)
        {
            this.licenseInfos = licenseInfos;
        }
    }
}
