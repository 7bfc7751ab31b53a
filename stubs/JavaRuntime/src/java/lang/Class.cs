// Stand-in for java.lang.Class over global::System.Type: names, assertion status, enum constants and public method
// lookup with Java's exact-parameter-type rule.
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace java.lang
{
    public sealed class Class : Object
    {
        private static readonly ConcurrentDictionary<Type, Class> classes = new ConcurrentDictionary<Type, Class>();

        private readonly Type type;

        private Class(Type type)
        {
            this.type = type;
        }

        public static Class forType(Type type)
        {
            return classes.GetOrAdd(type, t => new Class(t));
        }

        /// <summary>The .NET type this class stands for.</summary>
        public Type toType()
        {
            return type;
        }

        public string getName()
        {
            return type.FullName.Replace('+', '$');
        }

        /// <summary>Assertions are off unless a JVM is started with -ea; this runtime never enables them.</summary>
        public bool desiredAssertionStatus()
        {
            return false;
        }

        public bool isEnum()
        {
            return typeof(Enum).IsAssignableFrom(type) && type != typeof(Enum);
        }

        /// <summary>The constants of a Java enum class in ordinal order, or null for other classes.</summary>
        public object[] getEnumConstants()
        {
            if (!isEnum())
                return null;
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            var found = new global::System.Collections.Generic.SortedDictionary<int, object>();
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.FieldType == type && field.GetValue(null) is Enum e)
                    found[e.ordinal()] = e;
            }
            var result = (object[])Array.CreateInstance(type, found.Count);
            found.Values.CopyTo(result, 0);
            return result;
        }

        /// <summary>
        /// A public method by name whose parameter types are exactly the given classes, inherited ones included.
        /// </summary>
        public reflect.Method getMethod(string name, Class[] parameterTypes, ikvm.@internal.CallerID callerId)
        {
            var types = new Type[parameterTypes.Length];
            for (int i = 0; i < types.Length; i++)
                types[i] = parameterTypes[i].type;
            MethodInfo method = type.GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static, null, types, null);
            if (method == null)
            {
                var sig = new global::System.Text.StringBuilder();
                foreach (Class c in parameterTypes)
                    sig.Append(sig.Length == 0 ? "" : ", ").Append(c.getName());
                throw new NoSuchMethodException(getName() + "." + name + "(" + sig + ")");
            }
            return new reflect.Method(this, method);
        }

        public override string toString()
        {
            return (type.IsInterface ? "interface " : "class ") + getName();
        }
    }
}
