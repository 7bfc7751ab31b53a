/*
 * Loads an XML map of used block chunks into trace_block_map and sets the cluster size, the
 * available cluster count and a preferred minimum chunk size. It then calls calculate, which packs
 * the used blocks into clusters and yields a byte offset for each block. The chunk iteration and
 * the leading free cluster values come from the last calculate. Loading refuses malformed XML,
 * DTDs and missing files.
 */
using Xunit;

namespace Msclr.Tests
{
    public class TraceBlockMapTests
    {
        // Three used regions in 512-byte blocks: 16 blocks at 64 (after 64 free), then (after a 19-block
        // gap) 11 at 99, then (after a 4-block gap, shorter than a cluster) 5 at 114, then a long free tail.
        private const string Map =
            "<map>" +
            "<chunk><block>64</block><leading_free_block_count>64</leading_free_block_count><trailing_free_block_count>19</trailing_free_block_count><block_count>16</block_count></chunk>" +
            "<chunk><block>99</block><leading_free_block_count>19</leading_free_block_count><trailing_free_block_count>4</trailing_free_block_count><block_count>11</block_count></chunk>" +
            "<chunk><block>114</block><leading_free_block_count>4</leading_free_block_count><trailing_free_block_count>100</trailing_free_block_count><block_count>5</block_count></chunk>" +
            "</map>";

        private static trace_block_map LoadMap(long availableClusters, long preferredMinimumBytes = 0)
        {
            var map = new trace_block_map();
            Assert.True(map.Load(Map));
            // 4096-byte clusters hold eight 512-byte blocks.
            map.set_cluster_size_bytes(4096);
            map.set_available_cluster_count(availableClusters);
            // A zero minimum leaves merging to the gap rule alone; a nonzero value can merge
            // chunks across longer gaps, as a later test shows.
            map.set_preferred_minimum_chunk_bytes(preferredMinimumBytes);
            return map;
        }

        [Fact]
        public void Map_packs_chunks_into_clusters_and_maps_blocks_to_offsets()
        {
            // Ten available clusters cover the five needed, so calculate succeeds.
            var map = LoadMap(10);

            Assert.True(map.calculate());

            // Chunk 1: 2 clusters. Chunks 2 and 3 merge (gap 4 < 8 blocks): 3 leading alignment
            // blocks + 11 + 4 + 5 = 23 blocks -> 3 clusters.
            Assert.Equal(5, map.total_required_clusters());
            Assert.Equal(5 * 4096, map.total_required_bytes());
            // Block 64 divided by 8 blocks per cluster gives cluster 8.
            Assert.Equal(8, map.first_used_cluster());
            Assert.Equal(0, map.block_to_byte_offset(64));
            Assert.Equal(12 * 512, map.block_to_byte_offset(76));
            // Block 99 = 12 * 8 + 3, so chunk 2 starts 3 blocks into its cluster, after chunk 1's
            // 2 clusters.
            Assert.Equal(2 * 4096 + 3 * 512, map.block_to_byte_offset(99));
            // Block 116 is 17 blocks past 99, through the 4-block gap into chunk 3, which shares
            // chunk 2's run.
            Assert.Equal(2 * 4096 + 3 * 512 + 17 * 512, map.block_to_byte_offset(116));
        }

        [Fact]
        public void Map_whose_first_chunk_starts_at_block_zero_keeps_cluster_zero_as_first_used()
        {
            var map = new trace_block_map();
            Assert.True(map.Load(Map.Replace("<block>64</block><leading_free_block_count>64", "<block>0</block><leading_free_block_count>0")));
            map.set_cluster_size_bytes(4096);
            map.set_available_cluster_count(10);

            Assert.True(map.calculate());

            Assert.Equal(0, map.first_used_cluster());
            // With no leading free space, block 12 maps straight to 12 * 512.
            Assert.Equal(12 * 512, map.block_to_byte_offset(12));
        }

        [Fact]
        public void Map_needing_more_clusters_than_available_fails()
        {
            // Five clusters are needed but only 4 are available.
            Assert.False(LoadMap(4).calculate());
        }

        [Fact]
        public void Chunks_below_the_preferred_minimum_merge_across_long_gaps()
        {
            var map = LoadMap(10, 1024 * 1024);

            Assert.True(map.calculate());

            // One run: 16 + 19 + 11 + 4 + 5 = 55 blocks -> 7 clusters, contiguous from block 64.
            Assert.Equal(7, map.total_required_clusters());
            // The single run maps each block to its distance from block 64, here 52 blocks.
            Assert.Equal((116 - 64) * 512, map.block_to_byte_offset(116));
        }

        [Theory]
        [InlineData(8, 2)]
        [InlineData(100, 8)]
        public void Leading_free_space_is_scaled_by_the_compression_factor_of_the_last_calculate(long availableClusters, long leadingFreeClusters)
        {
            // Spare bytes (available - 2 runs) * 4096 - 36 used blocks * 512, over 83 leading free
            // blocks * 512: 8 clusters give 6144 / 42496 = 0.145, so 64 free blocks take
            // ceil(0.145 * 64 / 8) = 2 clusters; 100 clusters give a factor above 1, capped at 1: 8.
            var map = LoadMap(availableClusters);
            // calculate must run first; begin_chunks and one next_chunk then stand on the first
            // chunk.
            Assert.True(map.calculate());

            map.begin_chunks();
            Assert.True(map.next_chunk());
            // The first chunk's 16 blocks take 2 clusters, whatever the available count.
            Assert.Equal(2, map.chunk_clusters());
            Assert.Equal(2 * 4096, map.chunk_bytes());
            Assert.Equal(leadingFreeClusters, map.leading_free_clusters());
        }

        /// <summary>
        /// The second case is well-formed XML, but it is still refused for its DTD.
        /// </summary>
        [Theory]
        [InlineData("<map><chunk>")]
        [InlineData("<!DOCTYPE map [<!ENTITY e 'x'>]><map>&e;</map>")]
        public void Malformed_or_dtd_maps_are_refused(string xml)
        {
            Assert.False(new trace_block_map().Load(xml));
        }

        [Fact]
        public void Missing_map_file_is_refused()
        {
            // A fresh GUID file name in the temp folder gives a path that does not exist.
            Assert.False(new trace_block_map().load_file(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".xml")));
        }
    }
}
