/*
 * Holds operating-system details as an immutable record: a name, two Windows strings, and the
 * desktop width and height. The constructor sets every field once, and the getters only read them.
 */
using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
using Modifiers = IKVM.Attributes.Modifiers;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.si
{
    public class OperatingSystemInfoXmlModel : java.lang.Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string name;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string windowsEnvironment;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string windowsVersion;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int desktopWidth;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int desktopHeight;

        /// <summary>
        /// Stores the arguments exactly as given with no validation, so null strings or negative
        /// sizes pass straight through to the getters.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 157, 104, 103, 103, 103, 104, 104 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OperatingSystemInfoXmlModel(string name, string windowsEnvironment, string windowsVersion, int desktopWidth, int desktopHeight)
        {
            this.name = name;
            this.windowsEnvironment = windowsEnvironment;
            this.windowsVersion = windowsVersion;
            this.desktopWidth = desktopWidth;
            this.desktopHeight = desktopHeight;
        }

        /// <summary>
        /// Placeholder constructor with empty strings and -1 for both desktop dimensions;
        /// SystemInfoXmlModel's parameterless constructor uses it for its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 166, 121 })]
        public OperatingSystemInfoXmlModel()
            : this("", "", "", -1, -1)
        {
        }

        public virtual string getName()
        {
            return name;
        }

        public virtual string getWindowsEnvironment()
        {
            return windowsEnvironment;
        }

        public virtual string getWindowsVersion()
        {
            return windowsVersion;
        }

        /// <summary>
        /// Returns -1 for an instance built by the parameterless constructor; desktopHeight behaves
        /// the same way.
        /// </summary>
        public virtual int getDesktopWidth()
        {
            return desktopWidth;
        }

        public virtual int getDesktopHeight()
        {
            return desktopHeight;
        }
    }
}
