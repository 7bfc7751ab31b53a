// Stand-in for the Groovy language types (groovy.lang.*, groovy.io.FileType) that the generated meta-method
// adapters (009 org/ralnodor/groovy/runtime) cast their arguments to and the extension-method stand-ins take.
// Nothing in the build makes one, so they hold no members.
namespace groovy.lang
{
    public abstract class Closure : java.lang.Object
    {
    }

    public interface Range : java.util.List
    {
    }

    public abstract class IntRange : java.lang.Object
    {
    }

    public abstract class ObjectRange : java.lang.Object
    {
    }

    public abstract class EmptyRange : java.lang.Object
    {
    }

    public abstract class ListWithDefault : java.lang.Object
    {
    }

    public abstract class GString : java.lang.Object
    {
    }

    public interface Writable
    {
    }

    public interface MetaClass
    {
    }

    public interface GroovyObject
    {
    }
}

namespace groovy.io
{
    public abstract class FileType : java.lang.Object
    {
    }
}
