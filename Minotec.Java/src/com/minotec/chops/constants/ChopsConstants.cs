// Written for the build (not in the decompiled sources): from its callers (FileUtil, the manifest keys),
// which build content-server paths with it. Callers use the separator both as a string and through
// ToObject() (a Java String seen as an object), so it is held in a small text type that does both.
namespace com.minotec.chops.constants
{
    public sealed class ChopsConstants : java.lang.Object
    {
        /// <summary>The separator of paths in manifests and on the content server.</summary>
        public static readonly Text FileSeparatorText = new Text("/");

        private ChopsConstants()
        {
        }

        public sealed class Text : java.lang.Object
        {
            private readonly string value;

            internal Text(string value)
            {
                this.value = value;
            }

            public static implicit operator string(Text text)
            {
                return text?.value;
            }

            public object ToObject()
            {
                return value;
            }

            public override string toString()
            {
                return value;
            }
        }
    }
}
