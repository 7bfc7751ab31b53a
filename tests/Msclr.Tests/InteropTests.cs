using msclr.interop;
using Xunit;

namespace Msclr.Tests
{
    public class InteropTests
    {
        [Fact]
        public unsafe void String_is_marshalled_to_native_memory_and_freed_with_its_context()
        {
            char* native;
            var marshaler = new UnicodeStringMarshaler(&native, "Grüße, trace");
            Assert.Equal("Grüße, trace", new string(native));

            var context = new marshal_context();
            // A non-disposable entry is skipped; the marshaler is disposed with the context.
            context._clean_up_list.AddLast(new object());
            context._clean_up_list.AddLast(marshaler);
            context.Dispose();

            // A second disposal does not free the string again.
            marshaler.Dispose();
        }
    }
}
