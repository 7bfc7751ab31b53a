/*
 * Turns an XML list of used block ranges into a packed, cluster-aligned layout and reports how
 * many clusters it needs. After load_file or Load and the three setters, calculate walks the chunk
 * elements through begin_chunks and next_chunk. Those merge neighbouring chunks until
 * calculate_chunk finds enough trailing free space and size. Each merged chunk's first block is
 * recorded with the byte offset where it lands in the packed layout, and block_to_byte_offset
 * later uses these. The totals then decide whether the layout fits in the available clusters and
 * set a compression factor for leading free space.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.InteropServices;

class trace_block_map
{
    /// <summary>
    /// Maps the first block of each merged chunk to its byte offset in the packed layout; the
    /// sorted keys let block_to_byte_offset find the chunk that covers a block.
    /// </summary>
    private readonly SortedList<long, long>     m_block_to_offset = new SortedList<long, long>();

    private XElement                            m_map = null;
    private long                                m_available_clusters = 0;
    private long                                m_cluster_size_bytes = 0;
    /// <summary>
    /// Cluster size in 512-byte blocks. It must be nonzero before calculate, because it is used as
    /// a divisor.
    /// </summary>
    private long                                m_cluster_size_blocks = 0;
    private long                                m_preferred_minimum_chunk_bytes = 0;

    private IEnumerator<XElement>               m_enumerator;

    private Int64                               m_chunk_first_block = 0;                // Start of chunk, in blocks
    private Int64                               m_chunk_blocks = 0;                     // Number of blocks in chunk
    private Int64                               m_chunk_leading_free_blocks = 0;        // Number of free blocks before chunk
    private Int64                               m_chunk_trailing_free_blocks = 0;       // Number of free blocks after chunk

    private Int64                               m_chunk_required_clusters = 0;          // Number of clusters required to back the chunk
    private Int64                               m_previous_chunk_leftover_blocks = 0;   // Number of blocks left over when rounding up

    private Int64                               m_chunk_leading_alignment_blocks = 0;   // Number of blocks preceding the chunk to cover a partial cluster
    private Int64                               m_chunk_leftover_blocks = 0;            // Number of blocks left over when rounding up
    private Int64                               m_chunk_required_leading_free_clusters = 0;
    
    private Int64                               m_first_used_cluster = 0;
    private Int64                               m_first_used_block = 0;
    private Int64                               m_total_free_blocks = 0;
    private Int64                               m_total_blocks = 0;
    private Int64                               m_total_chunks = 0;
    private Int64                               m_total_required_clusters = 0;

    /// <summary>
    /// calculate does not reset this, so a pass computes leading free clusters with the factor left
    /// by the previous successful calculate, which is 0 on the first pass.
    /// </summary>
    private Double                              m_compression_factor = 0;

	public trace_block_map()
	{
        m_map = null;
        m_cluster_size_bytes = 0;
        m_preferred_minimum_chunk_bytes = 0;
        m_available_clusters = 0;
	}

    /// <summary>
    /// Prohibits DTDs, disables external resolution and drops whitespace, so the loaded tree holds
    /// only elements and text.
    /// </summary>
    private static XmlReaderSettings safe_reader_settings()
    {
        return new XmlReaderSettings
        {
            DtdProcessing = DtdProcessing.Prohibit,
            XmlResolver = null,
            IgnoreWhitespace = true
        };
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool load_file(string file_name)
    {
        // Any failure, such as a missing file or malformed XML, returns false and leaves any
        // previously loaded map in place.
        try
        {
            using (var reader = XmlReader.Create(file_name, safe_reader_settings()))
            {
                this.m_map = XElement.Load(reader);
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Load(string map_data)
    {
        try
        {
            using (var reader = XmlReader.Create(new StringReader(map_data), safe_reader_settings()))
            {
                this.m_map = XElement.Load(reader);
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public void set_cluster_size_bytes(Int64 size)
    {
        m_cluster_size_bytes = size;
        // This is integer division: 4096 bytes gives 8 blocks. A size below 512 gives 0, which
        // makes calculate divide by zero.
        m_cluster_size_blocks = size / 512;
    }

    public void set_available_cluster_count(Int64 clusters)
    {
        m_available_clusters = clusters;
    }

    public void set_preferred_minimum_chunk_bytes(Int64 bytes)
    {
        m_preferred_minimum_chunk_bytes = bytes;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public bool calculate()
    {
        m_chunk_first_block = 0;
        m_chunk_blocks = 0;
        m_chunk_leading_free_blocks = 0;
        m_chunk_trailing_free_blocks = 0;
        m_chunk_required_clusters = 0;
        m_previous_chunk_leftover_blocks = 0;

        m_chunk_leading_alignment_blocks = 0;
        m_chunk_leftover_blocks = 0;
        m_chunk_required_leading_free_clusters = 0;
        
        m_first_used_cluster = 0;
        m_first_used_block = 0;
        m_total_free_blocks = 0;
        m_total_blocks = 0;
        m_total_chunks = 0;
        m_total_required_clusters = 0;

        m_block_to_offset.Clear();

        begin_chunks();

        // Each iteration sees one merged chunk whose fields next_chunk and calculate_chunk have
        // just set.
        while (next_chunk())
        {
            // These are taken from the first chunk only.
            if (m_total_chunks == 0)
            {
                m_first_used_cluster = m_chunk_first_block / m_cluster_size_blocks;
            }
            if (m_total_chunks == 0)
            {
                m_first_used_block = m_chunk_first_block;
            }

            // The chunk starts after all the clusters used so far, shifted by its offset inside
            // its first cluster. With 8-block clusters, a first chunk at block 13 has alignment 5
            // and maps to 0 * 4096 + 5 * 512 = 2560.
            m_block_to_offset[m_chunk_first_block] = (m_cluster_size_bytes * m_total_required_clusters) + (m_chunk_leading_alignment_blocks * 512);

            // Only leading free blocks count toward free space, because the gaps absorbed during
            // merging are already inside m_chunk_blocks.
            m_total_free_blocks += m_chunk_leading_free_blocks;
            m_total_blocks += m_chunk_blocks;
            m_total_chunks++;

            m_total_required_clusters += m_chunk_required_clusters;
        }
        // On failure the compression factor is left unchanged.
        if (m_total_required_clusters > m_available_clusters)
        {
            return false;
        }

        // This is the space left after reserving one cluster per chunk and storing the used
        // blocks, divided by the free bytes. For 100 clusters of 4096 bytes, 2 chunks, 200 used
        // blocks and 1000 free blocks: (98 * 4096 - 102400) / 512000 = 0.584. With no free blocks
        // the divisor is zero, and a positive numerator then gives infinity, which is capped to 1.
        Double compression_factor = Convert.ToDouble(((m_available_clusters - m_total_chunks) * m_cluster_size_bytes) - (m_total_blocks * 512)) / Convert.ToDouble(m_total_free_blocks * 512);
        m_compression_factor = compression_factor;
        m_compression_factor = Math.Min(1.0, compression_factor);
        return true;
    }

    public void begin_chunks()
    {
        // A map must already be loaded, and only the root's direct chunk children are enumerated.
        var chunks = m_map.Elements("chunk");
        m_enumerator = chunks.GetEnumerator();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool next_chunk()
    {
        if (m_enumerator.MoveNext())
        {
            var chunk = m_enumerator.Current;

            m_chunk_first_block = 0;
            // Every chunk needs block, leading_free_block_count, trailing_free_block_count and
            // block_count children, or .Value throws. A non-numeric value parses as 0.
            Int64.TryParse(chunk.Element("block").Value, out m_chunk_first_block);

            m_chunk_leading_free_blocks = 0;
            Int64.TryParse(chunk.Element("leading_free_block_count").Value, out m_chunk_leading_free_blocks);

            m_chunk_trailing_free_blocks = 0;
            Int64.TryParse(chunk.Element("trailing_free_block_count").Value, out m_chunk_trailing_free_blocks);

            m_chunk_blocks = 0;
            Int64.TryParse(chunk.Element("block_count").Value, out m_chunk_blocks);

            // While calculate_chunk asks for it, the following chunk is absorbed: the gap before
            // it and its blocks are added to the length, and its trailing gap replaces the current
            // one. The leading free count stays that of the first chunk.
            if (calculate_chunk())
            {
                while (m_enumerator.MoveNext())
                {
                    chunk = m_enumerator.Current;

                    m_chunk_blocks += m_chunk_trailing_free_blocks;
                    m_chunk_trailing_free_blocks = 0;
                    Int64.TryParse(chunk.Element("trailing_free_block_count").Value, out m_chunk_trailing_free_blocks);

                    {
                        Int64 block_count = 0;
                        Int64.TryParse(chunk.Element("block_count").Value, out block_count);
                        m_chunk_blocks += block_count;
                    }

                    // The absorbed element has already been consumed, so the next call to
                    // next_chunk starts at the element after it.
                    if (!calculate_chunk())
                    {
                        break;
                    }
                }
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// These accessors report the chunk most recently produced by next_chunk, or the totals after
    /// calculate.
    /// </summary>
    public Int64 chunk_bytes()
    {
        return chunk_clusters() * m_cluster_size_bytes;
    }

    public Int64 chunk_clusters()
    {
        return m_chunk_required_clusters;
    }

    public Int64 leading_free_clusters()
    {
        return m_chunk_required_leading_free_clusters;
    }

    public Int64 first_used_cluster()
    {
        return m_first_used_cluster;
    }

    public Int64 total_required_clusters()
    {
        return m_total_required_clusters;
    }

    public Int64 total_required_bytes()
    {
        return m_cluster_size_bytes * m_total_required_clusters;
    }

    /// <summary>
    /// A linear scan over the sorted keys finds the last chunk start that is not after block, then
    /// adds the distance in 512-byte blocks. With a chunk at block 13 mapped to 2560, block 20
    /// gives 2560 + 7 * 512 = 6144. A block before every chunk falls back to the first chunk's
    /// start, and with no chunks the lookup throws.
    /// </summary>
    public Int64 block_to_byte_offset(Int64 block)
    {
        var set_block = m_first_used_block;
        foreach (var key in m_block_to_offset.Keys)
        {
            if (key > block)
            {
                break;
            }
            set_block = key;
        }
        return m_block_to_offset[set_block] + ((block - set_block) * 512);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private bool calculate_chunk()
    {
        // These are the blocks between the cluster boundary and the chunk start, stored so the
        // chunk keeps its position within its clusters. With 8-block clusters, a chunk at block 13
        // with 20 blocks has alignment 5, covers 25 blocks and needs ceil(25 / 8) = 4 clusters,
        // leaving 32 - 25 = 7 blocks over.
        m_chunk_leading_alignment_blocks = m_chunk_first_block % m_cluster_size_blocks;
        var cluster_rounded_size = m_chunk_blocks + m_chunk_leading_alignment_blocks;
        m_chunk_required_clusters = (Int64)(Math.Ceiling(Convert.ToDouble(cluster_rounded_size) / Convert.ToDouble(m_cluster_size_blocks)));

        m_previous_chunk_leftover_blocks = m_chunk_leftover_blocks;
        m_chunk_leftover_blocks = (m_chunk_required_clusters * m_cluster_size_blocks) - cluster_rounded_size;
        // Blocks left over in the last cluster from the previous call reduce the leading free
        // space still to be covered, never below zero. The rest is scaled by the compression
        // factor and rounded up to whole clusters.
        var scaled_free_blocks = Math.Max(0, m_chunk_leading_free_blocks - m_previous_chunk_leftover_blocks);
        m_chunk_required_leading_free_clusters = (Int64)(Math.Ceiling(m_compression_factor * scaled_free_blocks / m_cluster_size_blocks));

        var chunk_bytes = m_cluster_size_bytes * m_chunk_required_clusters;
        bool underflow_bytes = chunk_bytes < m_preferred_minimum_chunk_bytes;
        bool underflow_with_padding = (m_chunk_trailing_free_blocks * 512) + chunk_bytes < m_preferred_minimum_chunk_bytes;
        bool sufficient_padding = (m_chunk_trailing_free_blocks >= m_cluster_size_blocks);

        // True means keep merging: either the trailing gap is shorter than one cluster, or the
        // chunk is under the preferred minimum even when its gap is counted.
        return (!sufficient_padding || (underflow_bytes && underflow_with_padding));
    }
}
