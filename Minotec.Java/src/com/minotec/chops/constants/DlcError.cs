/*
 * Defines two fixed error values, each carrying a message string, as a Java-style enum built on
 * java.lang.Enum. The static constructor creates both instances with ordinals 0 and 1 and then
 * fills allValues in that order. values() hands out a copy of that array, and valueOf resolves a
 * name through java.lang.Enum.valueOf. The public properties and the nested __Enum expose the same
 * instances and names to .NET callers.
 */
namespace com.minotec.chops.constants
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Diagnostics.Contracts;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Serialization;
    using global::System.Threading;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    using global::java.lang;
    
    
    [global::System.Serializable()]
    [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16433)))]
    [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/minotec/chops/constants/DlcError;>;")]
    public sealed class DlcError : global::java.lang.Enum {
        
        /// <summary>
        /// Backing fields for the two public properties; each is assigned exactly once, in the
        /// static constructor, before any member of the type can be reached.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
        internal static global::com.minotec.chops.constants.DlcError UninstallFailedValue;
        
        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
        internal static global::com.minotec.chops.constants.DlcError UpdateFailedValue;
        
        /// <summary>
        /// Per-instance payload set only by the private constructor and returned unchanged by
        /// getMsg, e.g. "COULD_NOT_DELETE" for UNINSTALL_FAILED and "DOWNLOAD_FAILED" for
        /// UPDATE_FAILED.
        /// </summary>
        private string msg;
        
        /// <summary>
        /// Holds every instance in ordinal order; values() clones it, so callers cannot reorder or
        /// replace the shared entries.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(4122)))]
        private static global::com.minotec.chops.constants.DlcError[] allValues;

        /// <summary>
        /// Empty body; every field is set up by the static constructor at the end of the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ClassInitialize() {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string getMsg() {
            return msg;
        }
        
        /// <summary>
        /// name and ordinal go to java.lang.Enum, which supplies name(), ordinal() and comparison;
        /// msg is the extra value. Being private, it limits the instances to the two made in the
        /// static constructor.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)V")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                168,
                106,
                103})]
        private DlcError(string name, int ordinal, string msg) : 
                base(name, ordinal) {
            this.msg = msg;
            global::System.GC.KeepAlive((object)(this));
        }
        
        /// <summary>
        /// Returns a new array on each call, UNINSTALL_FAILED then UPDATE_FAILED, so changing the
        /// result has no effect on later calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(8)]
        public static global::com.minotec.chops.constants.DlcError[] values() {
            return ((global::com.minotec.chops.constants.DlcError[])(allValues.Clone()));
        }
        
        /// <summary>
        /// Matches the exact constant name, e.g. "UPDATE_FAILED" yields UPDATE_FAILED;
        /// java.lang.Enum.valueOf throws IllegalArgumentException for an unknown name and
        /// NullPointerException for null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(8)]
        public static global::com.minotec.chops.constants.DlcError valueOf(string name) {
            return ((global::com.minotec.chops.constants.DlcError)(global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.chops.constants.DlcError>.Value, name)));
        }

        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
        public static global::com.minotec.chops.constants.DlcError UNINSTALL_FAILED {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return UninstallFailedValue;
            }
        }
        
        [global::IKVM.Attributes.ModifiersAttribute(((global::IKVM.Attributes.Modifiers)(16409)))]
        public static global::com.minotec.chops.constants.DlcError UPDATE_FAILED {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return UpdateFailedValue;
            }
        }
        
        /// <summary>
        /// Lists the names in ordinal order, so (int)__Enum.UPDATE_FAILED is 1, equal to
        /// UPDATE_FAILED.ordinal().
        /// </summary>
        [global::System.Serializable()]
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        public enum __Enum {
            
            UNINSTALL_FAILED,
            
            UPDATE_FAILED,
        }
        
        /// <summary>
        /// Both instances must exist before allValues is built; reversing these steps would store
        /// nulls in the array that values() copies.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                157,
                245,
                71,
                245,
                50})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DlcError() {
            global::com.minotec.chops.constants.DlcError.UninstallFailedValue = new global::com.minotec.chops.constants.DlcError("UNINSTALL_FAILED", 0, "COULD_NOT_DELETE");
            global::com.minotec.chops.constants.DlcError.UpdateFailedValue = new global::com.minotec.chops.constants.DlcError("UPDATE_FAILED", 1, "DOWNLOAD_FAILED");
            global::com.minotec.chops.constants.DlcError.allValues = new global::com.minotec.chops.constants.DlcError[] {
                    global::com.minotec.chops.constants.DlcError.UninstallFailedValue,
                    global::com.minotec.chops.constants.DlcError.UpdateFailedValue};
        }
    }
}
