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
        /// Calls the method; an exception thrown by the method itself arrives wrapped in
        /// InvocationTargetException, as in Java.
        /// </summary>
        public object invoke(object obj, object[] args, ikvm.@internal.CallerID callerId)
        {
            if (!method.IsStatic && obj == null)
                throw new NullPointerException();
            if (!method.IsStatic && !method.DeclaringType.IsInstanceOfType(obj))
                throw new IllegalArgumentException("object is not an instance of declaring class");
            if ((args == null ? 0 : args.Length) != method.GetParameters().Length)
                throw new IllegalArgumentException("wrong number of arguments");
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

        public override string toString()
        {
            return declaringClass.getName() + "." + method.Name;
        }
    }
}
