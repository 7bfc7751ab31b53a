/*
 * Immutable pair holding a power scheme's guid and name; the constructor sets both once, and
 * getName and getGuid read them.
 */
using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
using Modifiers = IKVM.Attributes.Modifiers;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.si
{
    public class PowerSchemeXmlModel : java.lang.Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string guid;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string name;

        public virtual string getName()
        {
            return name;
        }

        /// <summary>
        /// The guid argument comes first and the name second; nothing is validated, so nulls are
        /// kept as given.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 156, 104, 103, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PowerSchemeXmlModel(string guid, string name)
        {
            this.guid = guid;
            this.name = name;
        }

        /// <summary>
        /// Default with both strings empty, used by SystemInfoXmlModel's parameterless constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 153, 114 })]
        public PowerSchemeXmlModel()
            : this("", "")
        {
        }

        public virtual string getGuid()
        {
            return guid;
        }
    }
}
