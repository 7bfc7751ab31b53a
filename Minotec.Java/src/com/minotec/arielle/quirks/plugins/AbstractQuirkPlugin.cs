/*
 * Base for quirk plugins that stores the serializing context, which defaults to CLIENT until
 * setSerializingContext replaces it. Subclasses supply handleQuirk and can read the field.
 */
using com.minotec.arielle.model.types;
using org.w3c.dom;

namespace com.minotec.arielle.quirks.plugins
{
    public abstract class AbstractQuirkPlugin : QuirkPlugin
    {
        protected internal SerializingContext serializingContext;

        public AbstractQuirkPlugin()
        {
            this.serializingContext = SerializingContext.ClientInstance;
        }

        public virtual void setSerializingContext(SerializingContext serializingContext)
        {
            this.serializingContext = serializingContext;
        }

        public abstract void handleQuirk(Document document, Product product);
    }
}
