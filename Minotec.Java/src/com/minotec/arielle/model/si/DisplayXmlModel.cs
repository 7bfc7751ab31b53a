/*
 * Holds a display's name and resolution text, both set once by the constructor and read back
 * unchanged through the two getters.
 */
namespace com.minotec.arielle.model.si
{
    public class DisplayXmlModel : java.lang.Object
    {
        private readonly string name;

        private readonly string resolution;

        public virtual string getName()
        {
            return name;
        }

        public virtual string getResolution()
        {
            return resolution;
        }

        public DisplayXmlModel(string name, string resolution)
        {
            this.name = name;
            this.resolution = resolution;
        }
    }
}
