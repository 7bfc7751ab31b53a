// Stand-in for IKVM.Runtime's IKVM.Attributes: the metadata attributes IKVM puts on converted Java classes.
// They carry Java metadata only; the generic Signature is read back by the Jackson stand-in for element types.
using System;

namespace IKVM.Attributes
{
    [Flags]
    public enum Modifiers : ushort
    {
        Public = 0x0001,
        Private = 0x0002,
        Protected = 0x0004,
        Static = 0x0008,
        Final = 0x0010,
        Super = 0x0020,
        Synchronized = 0x0020,
        Bridge = 0x0040,
        Interface = 0x0200,
        Abstract = 0x0400,
        Synthetic = 0x1000,
        Annotation = 0x2000,
        Enum = 0x4000,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class ModifiersAttribute : Attribute
    {
        public ModifiersAttribute(Modifiers modifiers) { this.Modifiers = modifiers; }
        public ModifiersAttribute(int modifiers) { this.Modifiers = (Modifiers)modifiers; }
        public Modifiers Modifiers { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class LineNumberTableAttribute : Attribute
    {
        /// <summary>
        /// Both constructors drop their argument and the attribute exposes no line data, unlike
        /// IKVM's, which keeps the line number or table and can map an IL offset to a Java source
        /// line.
        /// </summary>
        public LineNumberTableAttribute(ushort lineNumber) { }
        public LineNumberTableAttribute(byte[] table) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class SignatureAttribute : Attribute
    {
        public SignatureAttribute(string signature) { this.Signature = signature; }
        public string Signature { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class SourceFileAttribute : Attribute
    {
        public SourceFileAttribute(string file) { this.SourceFile = file; }
        public string SourceFile { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class HideFromJavaAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = true)]
    public sealed class ImplementsAttribute : Attribute
    {
        public ImplementsAttribute(params string[] interfaces) { this.Interfaces = interfaces; }
        public string[] Interfaces { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class ThrowsAttribute : Attribute
    {
        public ThrowsAttribute(params string[] classes) { this.Classes = classes; }
        public string[] Classes { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Delegate, AllowMultiple = true)]
    public sealed class InnerClassAttribute : Attribute
    {
        public InnerClassAttribute(string innerClassName, Modifiers modifiers) { this.InnerClassName = innerClassName; this.Modifiers = modifiers; }
        public string InnerClassName { get; }
        public Modifiers Modifiers { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = true)]
    public sealed class EnclosingMethodAttribute : Attribute
    {
        /// <summary>
        /// The class name, method name and signature are dropped here, whereas IKVM's attribute
        /// keeps them and exposes them as properties.
        /// </summary>
        public EnclosingMethodAttribute(string className, string methodName, string methodSignature) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class HideFromReflectionAttribute : Attribute
    {
    }

    /// <summary>
    /// On an annotation interface, names its .NET attribute class; on a member, a Java annotation kept by its
    /// type descriptor only.
    /// </summary>
    /// <summary>The default value of an annotation element.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class AnnotationDefaultAttribute : Attribute
    {
        public AnnotationDefaultAttribute(object defaultValue) { this.Value = defaultValue; }
        public object Value { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class AnnotationAttribute : Attribute
    {
        public AnnotationAttribute(string type) { this.Type = type; }
        public string Type { get; }
        public bool Visible { get; set; }
    }
}
