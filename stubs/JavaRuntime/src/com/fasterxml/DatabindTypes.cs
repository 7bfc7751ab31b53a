// Stand-in for the Jackson types that the 009 Jackson interfaces (com/fasterxml/jackson/databind/**, built into
// this project) name in their signatures: the format visitors, bean properties and writers, annotated members
// and value nodes. Nothing in the build makes or calls one, so they hold no members.
namespace com.fasterxml.jackson.databind
{
    public interface BeanProperty
    {
    }
}

namespace com.fasterxml.jackson.databind.introspect
{
    public abstract class AnnotatedMember : java.lang.Object
    {
    }
}

namespace com.fasterxml.jackson.databind.node
{
    public abstract class ValueNode : java.lang.Object
    {
    }
}

namespace com.fasterxml.jackson.databind.ser
{
    public abstract class PropertyWriter : java.lang.Object
    {
    }

    public abstract class BeanPropertyWriter : PropertyWriter
    {
    }
}

namespace com.fasterxml.jackson.databind.jsonFormatVisitors
{
    public interface JsonAnyFormatVisitor
    {
    }

    public interface JsonStringFormatVisitor
    {
    }

    public interface JsonObjectFormatVisitor
    {
    }

    public interface JsonArrayFormatVisitor
    {
    }

    public interface JsonNumberFormatVisitor
    {
    }

    public interface JsonIntegerFormatVisitor
    {
    }

    public interface JsonBooleanFormatVisitor
    {
    }

    public interface JsonNullFormatVisitor
    {
    }

    public interface JsonMapFormatVisitor
    {
    }
}
