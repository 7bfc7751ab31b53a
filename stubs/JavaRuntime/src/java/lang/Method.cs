// Stand-in for java.lang.reflect.Method over global::System.Reflection.MethodInfo.
using System.Reflection;

namespace java.lang.reflect
{
    public sealed class Method : Object
    {
        private readonly Class declaringClass;

        private readonly MethodInfo method;

        internal Method(Class declaringClass, MethodInfo method)
        {
            this.declaringClass = declaringClass;
            this.method = method;
        }

        /// <summary>
        /// Calls the method; a wrapper (Double, Integer...) given for a primitive parameter is unboxed, and an
        /// exception thrown by the method itself arrives wrapped in InvocationTargetException, as in Java.
        /// </summary>
        public object invoke(object obj, object[] args, ikvm.@internal.CallerID callerId)
        {
            if (!method.IsStatic && obj == null)
                throw new NullPointerException();
            if (!method.IsStatic && !method.DeclaringType.IsInstanceOfType(obj))
                throw new IllegalArgumentException("object is not an instance of declaring class");
            ParameterInfo[] parameters = method.GetParameters();
            if ((args == null ? 0 : args.Length) != parameters.Length)
                throw new IllegalArgumentException("wrong number of arguments");
            args = args == null ? null : (object[])args.Clone();
            for (int i = 0; i < parameters.Length; i++)
            {
                global::System.Type type = parameters[i].ParameterType;
                if (args[i] is Number n)
                    args[i] = type == typeof(double) ? n.doubleValue() : type == typeof(float) ? n.floatValue() : type == typeof(long) ? n.longValue() : type == typeof(int) ? (object)n.intValue() : args[i];
            }
            try
            {
                return method.Invoke(obj, args);
            }
            catch (TargetInvocationException e)
            {
                throw new InvocationTargetException(e.InnerException);
            }
            catch (global::System.MethodAccessException e)
            {
                throw new IllegalAccessException(e.Message);
            }
            catch (global::System.ArgumentException e)
            {
                throw new IllegalArgumentException(e.Message);
            }
        }

        public object invoke(object obj, object[] args)
        {
            return invoke(obj, args, null);
        }

        public string getName()
        {
            return method.Name;
        }

        public Class[] getParameterTypes()
        {
            ParameterInfo[] parameters = method.GetParameters();
            var result = new Class[parameters.Length];
            for (int i = 0; i < result.Length; i++)
                result[i] = Class.forType(parameters[i].ParameterType);
            return result;
        }

        public override string toString()
        {
            return declaringClass.getName() + "." + method.Name;
        }
    }
}

namespace java.lang.reflect
{
    /// <summary>A field of a class: read and written by reflection (any access, as after setAccessible).</summary>
    public sealed class Field : Object
    {
        private readonly FieldInfo field;

        private bool accessible;

        internal Field(FieldInfo field)
        {
            this.field = field;
        }

        public bool isAccessible()
        {
            // Public fields report true here; Java's isAccessible returns only the flag set by
            // setAccessible.
            return accessible || field.IsPublic;
        }

        public void setAccessible(bool flag)
        {
            accessible = flag;
        }

        /// <summary>Sets the field; a value the field's type cannot hold fails with IllegalArgumentException.</summary>
        public void set(object obj, object value, ikvm.@internal.CallerID callerId)
        {
            if (value != null && !field.FieldType.IsInstanceOfType(value))
                throw new IllegalArgumentException("Can not set " + field.FieldType.FullName + " field " + field.Name + " to " + value.GetType().FullName);
            if (value == null && field.FieldType.IsValueType)
                throw new IllegalArgumentException("Can not set " + field.FieldType.FullName + " field " + field.Name + " to null value");
            field.SetValue(obj, value);
        }
    }

    /// <summary>Java's reflective Type (a class or a generic type).</summary>
    public interface Type
    {
    }
}
