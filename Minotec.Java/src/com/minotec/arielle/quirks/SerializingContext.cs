/*
 * Java-style enum with two values, SERVER (ordinal 0) and CLIENT (ordinal 1), which tells quirk
 * plugins which side they are serializing for.
 */
namespace com.minotec.arielle.quirks
{
    [System.Serializable]
    public sealed class SerializingContext : java.lang.Enum
    {
        internal static readonly SerializingContext ServerInstance;
        internal static readonly SerializingContext ClientInstance;
        private static readonly SerializingContext[] allValues;

        private SerializingContext(string name, int ordinal) : base(name, ordinal)
        {
        }

        public static SerializingContext[] values()
        {
            // Returns a copy, so callers cannot reorder or replace entries in the shared array.
            return (SerializingContext[])allValues.Clone();
        }

        public static SerializingContext valueOf(string name)
        {
            // Looks up a value by its enum name, "SERVER" or "CLIENT". Java's Enum.valueOf throws
            // IllegalArgumentException for any other name.
            return (SerializingContext)java.lang.Enum.valueOf(typeof(SerializingContext), name);
        }

        static SerializingContext()
        {
            ServerInstance = new SerializingContext("SERVER", 0);
            ClientInstance = new SerializingContext("CLIENT", 1);
            allValues = new SerializingContext[] { ServerInstance, ClientInstance };
        }

        public static SerializingContext SERVER
        {
            get { return ServerInstance; }
        }

        public static SerializingContext CLIENT
        {
            get { return ClientInstance; }
        }
    }
}
