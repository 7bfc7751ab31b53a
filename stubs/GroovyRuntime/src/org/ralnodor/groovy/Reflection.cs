// Stand-in for the Groovy runtime's reflection core (org.ralnodor.groovy.reflection): the meta-method base the
// generated adapters (009 org/ralnodor/groovy/runtime) derive from, and the cached class of a parameter. Plain
// work only: no Groovy meta-class machinery stands behind it.
namespace org.ralnodor.groovy.reflection
{
    /// <summary>A Java class as a meta-method parameter type.</summary>
    public class CachedClass : java.lang.Object
    {
        private readonly java.lang.Class theClass;

        public CachedClass(java.lang.Class theClass)
        {
            this.theClass = theClass;
        }

        /// <summary>Whether a value of the argument class can be passed for this parameter (a null class always can).</summary>
        public virtual bool isAssignableFrom(java.lang.Class argument)
        {
            return argument == null || theClass.toType().IsAssignableFrom(argument.toType());
        }

        /// <summary>The argument as the parameter takes it. The stand-in converts nothing: Groovy's number and
        /// string coercions are not part of it.</summary>
        public virtual object coerceArgument(object argument)
        {
            return argument;
        }
    }

    /// <summary>
    /// A generated adapter binding one Groovy extension method: invoke calls it with the arguments as they are,
    /// doMethodInvoke after coercing them to the parameter classes.
    /// </summary>
    public abstract class GeneratedMetaMethod : java.lang.Object
    {
        private readonly CachedClass[] parameterTypes;

        public GeneratedMetaMethod(string name, CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters)
        {
            parameterTypes = new CachedClass[parameters == null ? 0 : parameters.Length];
            for (int i = 0; i < parameterTypes.Length; i++)
                parameterTypes[i] = new CachedClass(parameters[i]);
        }

        public abstract object invoke(object obj, object[] args);

        public virtual object doMethodInvoke(object obj, object[] args)
        {
            return invoke(obj, coerceArgumentsToClasses(args));
        }

        /// <summary>Whether arguments of these classes fit the parameters.</summary>
        public virtual bool isValidMethod(java.lang.Class[] argumentTypes)
        {
            if (argumentTypes == null)
                return true;
            if (argumentTypes.Length != parameterTypes.Length)
                return false;
            for (int i = 0; i < argumentTypes.Length; i++)
                if (!parameterTypes[i].isAssignableFrom(argumentTypes[i]))
                    return false;
            return true;
        }

        public CachedClass[] getParameterTypes()
        {
            return parameterTypes;
        }

        /// <summary>Each argument coerced by its parameter's class; a shorter parameter list leaves the rest as they are.</summary>
        public object[] coerceArgumentsToClasses(object[] args)
        {
            if (args == null)
                return null;
            var coerced = (object[])args.Clone();
            for (int i = 0; i < coerced.Length && i < parameterTypes.Length; i++)
                coerced[i] = parameterTypes[i].coerceArgument(coerced[i]);
            return coerced;
        }
    }
}
