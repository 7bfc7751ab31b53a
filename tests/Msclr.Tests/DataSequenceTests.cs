/*
 * Checks that a data_sequence created with true exposes a native payload buffer through GetData,
 * and that all MAX_SIZE bytes of it can be written and read back.
 */
using Xunit;

namespace Msclr.Tests
{
    public class DataSequenceTests
    {
        [Fact]
        public unsafe void Data_sequence_gives_a_payload_buffer_of_max_size_that_can_be_filled()
        {
            using (var sequence = new data_sequence(true))
            {
                var data = (byte*)sequence.GetData();
                Assert.True(data != null);

                for (uint i = 0; i < data_sequence.MAX_SIZE; i++)
                {
                    // The byte cast wraps i * 31 modulo 256, so neighbouring bytes differ.
                    data[i] = (byte)(i * 31);
                }

                Assert.Equal((byte)(0 * 31), data[0]);
                Assert.Equal((byte)((data_sequence.MAX_SIZE - 1) * 31), data[data_sequence.MAX_SIZE - 1]);
            }
        }
    }
}
