// Stand-in for the unoidl entity member structs the module keeps in vectors (32-bit layouts:
// string handles, vectors of three words).
namespace unoidl
{
    /// <summary>
    /// Unlike the library's structs, these have no constructors or destructors. A copy duplicates
    /// string and vector words without taking a reference, and discarding one releases nothing.
    /// Only the Native destructor functions tear members down.
    /// </summary>
    public struct AnnotatedReference
    {
        public rtl.OUString name;
        public std.gw annotations;
    }

    public static class EnumTypeEntity
    {
        public struct Member
        {
            public rtl.OUString name;
            public int value;
            public std.gw annotations;
        }
    }

    public static class PlainStructTypeEntity
    {
        public struct Member
        {
            public rtl.OUString name;
            public rtl.OUString type;
            public std.gw annotations;
        }
    }

    public static class PolymorphicStructTypeTemplateEntity
    {
        public struct Member
        {
            public rtl.OUString name;
            public rtl.OUString type;
            public bool parameterized;
            public std.gw annotations;
        }
    }

    public static class ExceptionTypeEntity
    {
        public struct Member
        {
            public rtl.OUString name;
            public rtl.OUString type;
            public std.gw annotations;
        }
    }

    public static class InterfaceTypeEntity
    {
        public struct Attribute
        {
            public rtl.OUString name;
            public rtl.OUString type;
            public bool bound;
            public bool readOnly;
            public std.gw getExceptions;
            public std.gw setExceptions;
            public std.gw annotations;
        }

        public static class Method
        {
            public struct Parameter
            {
                public rtl.OUString name;
                public rtl.OUString type;
                public int direction;
            }
        }
    }

    public static class InterfaceBasedServiceEntity
    {
        public struct Constructor
        {
            public rtl.OUString name;
            public std.ll parameters;
            public std.gw exceptions;
            public std.gw annotations;
            public bool defaultConstructor;
        }
    }

    public static class InterfaceBasedSingletonEntity
    {
        // 44 bytes, the method layout: name, return type, parameters, exceptions, annotations.
        public struct MandatoryBase
        {
            public rtl.OUString name;
            public rtl.OUString returnType;
            public std.ll parameters;
            public std.gw exceptions;
            public std.gw annotations;
        }
    }

    public static class AccumulationBasedServiceEntity
    {
        public struct Property
        {
            public rtl.OUString name;
            public rtl.OUString type;
            public int attributes;
            public std.gw annotations;
        }
    }
}
