// Stand-in for java.lang.Class over global::System.Type: names, assertion status, enum constants and public method
// lookup with Java's exact-parameter-type rule.
using System;
using System.Collections.Concurrent;
using System.Linq;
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

        /// <summary>The class of a Java name, looked up among the loaded assemblies' types of that full name.</summary>
        public static Class forName(string className)
        {
            if (className == null)
                throw new NullPointerException();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = assembly.GetType(className, false);
                if (t != null)
                    return forType(t);
            }
            throw new ClassNotFoundException(className);
        }

        public static Class forType(Type type)
        {
            return classes.GetOrAdd(type, t => new Class(t));
        }

        /// <summary>A .NET type used where Java code passes a class literal.</summary>
        public static implicit operator Class(Type type)
        {
            return type == null ? null : forType(type);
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

        public string getSimpleName()
        {
            string name = type.Name;
            int tick = name.IndexOf('`');
            return tick < 0 ? name : name.Substring(0, tick);
        }

        public string getCanonicalName()
        {
            return type.FullName.Replace('+', '.');
        }

        public object newInstance(ikvm.@internal.CallerID callerId)
        {
            return newInstance();
        }

        /// <summary>A new instance through the no-argument constructor.</summary>
        public object newInstance()
        {
            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException e)
            {
                throw new InstantiationException(getName() + ": " + e.Message);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>The attribute IKVM makes of a Java annotation: the annotation interface's companion XxxAttribute class.</summary>
        public object getAnnotation(Type annotationInterface)
        {
            var companion = (IKVM.Attributes.AnnotationAttribute)annotationInterface.GetCustomAttributes(typeof(IKVM.Attributes.AnnotationAttribute), false).FirstOrDefault();
            Type attributeType = companion == null ? annotationInterface : annotationInterface.Assembly.GetType(companion.Type, false) ?? annotationInterface;
            if (!typeof(Attribute).IsAssignableFrom(attributeType))
                return null;
            return type.GetCustomAttributes(attributeType, true).FirstOrDefault();
        }

        /// <summary>
        /// A resource by Java's rules: "/a/b" is absolute, else relative to this class's package. It is looked for
        /// as a manifest resource of the class's assembly named by the path, then as a file of that path beside
        /// the assembly.
        /// </summary>
        public java.io.InputStream getResourceAsStream(string name)
        {
            return resourceStream(type.Assembly, resourcePath(name));
        }

        internal static java.io.InputStream resourceStream(Assembly assembly, string path)
        {
            global::System.IO.Stream stream = assembly.GetManifestResourceStream(path);
            if (stream == null)
            {
                string file = global::System.IO.Path.Combine(assemblyDirectory(assembly), path.Replace('/', global::System.IO.Path.DirectorySeparatorChar));
                if (!global::System.IO.File.Exists(file))
                    return null;
                stream = new global::System.IO.FileStream(file, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read, global::System.IO.FileShare.Read);
            }
            return new java.io.NativeInputStream(stream);
        }

        /// <summary>The folder the assembly was loaded from (its original place when the runtime shadow-copies it).</summary>
        internal static string assemblyDirectory(Assembly assembly)
        {
            try
            {
                return global::System.IO.Path.GetDirectoryName(new Uri(assembly.CodeBase).LocalPath);
            }
            catch (global::System.Exception)
            {
                return global::System.IO.Path.GetDirectoryName(assembly.Location) ?? ".";
            }
        }

        /// <summary>A field the class itself declares, of any access.</summary>
        public reflect.Field getDeclaredField(string name, ikvm.@internal.CallerID callerId)
        {
            FieldInfo f = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (f == null)
                throw new NoSuchFieldException(name);
            return new reflect.Field(f);
        }

        public ClassLoader getClassLoader(ikvm.@internal.CallerID callerId)
        {
            return new ClassLoader(type.Assembly);
        }

        public ClassLoader getClassLoader()
        {
            return new ClassLoader(type.Assembly);
        }

        public bool isArray()
        {
            return type.IsArray;
        }

        public Class getComponentType()
        {
            return type.IsArray ? forType(type.GetElementType()) : null;
        }

        /// <summary>The methods the class itself declares (any access), without inherited ones.</summary>
        public reflect.Method[] getDeclaredMethods(ikvm.@internal.CallerID callerId)
        {
            MethodInfo[] methods = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            var result = new global::System.Collections.Generic.List<reflect.Method>();
            foreach (MethodInfo m in methods)
            {
                if (!m.IsSpecialName)
                    result.Add(new reflect.Method(this, m));
            }
            return result.ToArray();
        }

        private string resourcePath(string name)
        {
            if (name.StartsWith("/", StringComparison.Ordinal))
                return name.Substring(1);
            string ns = type.Namespace;
            return string.IsNullOrEmpty(ns) ? name : ns.Replace('.', '/') + "/" + name;
        }

        public override string toString()
        {
            return (type.IsInterface ? "interface " : "class ") + getName();
        }
    }
}
