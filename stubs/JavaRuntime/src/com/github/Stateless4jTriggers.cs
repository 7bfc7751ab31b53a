// Stand-in for the stateless4j types under its trigger classes (com/github/oxo42/stateless4j/triggers in 009):
// OutVar, the holder a trigger behaviour writes the destination state into, and ParameterConversion, which checks
// the arguments given with a parameterised trigger against the types the trigger declares.
namespace com.github.oxo42.stateless4j
{
    public class OutVar : java.lang.Object
    {
        private object obj;

        public virtual void set(object v)
        {
            obj = v;
        }

        public virtual object get()
        {
            return obj;
        }
    }
}

namespace com.github.oxo42.stateless4j.conversion
{
    public class ParameterConversion : java.lang.Object
    {
        /// <summary>At most as many arguments as types, each null or of its type; a missing argument is refused.</summary>
        public static void validate(object[] args, java.lang.Class[] expected)
        {
            if (args.Length > expected.Length)
                throw new java.lang.IllegalStateException(java.lang.String.format("Too many parameters have been supplied. Expecting %s but got %s.", expected.Length, args.Length));
            for (int i = 0; i < expected.Length; i++)
            {
                if (args.Length <= i)
                    throw new java.lang.IllegalStateException(java.lang.String.format("An argument of type %s is required in position %s.", expected[i].getName(), i));
                if (args[i] != null && !expected[i].toType().IsInstanceOfType(args[i]))
                    throw new java.lang.IllegalStateException(java.lang.String.format("The argument in position %s is of type %s but must be of type %s.", i, args[i].GetType().FullName, expected[i].getName()));
            }
        }
    }
}
