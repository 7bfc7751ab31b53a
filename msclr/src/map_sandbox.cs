/*
 * Holds unmanaged pointers to a volume device, its bitmap and a sandbox file, alongside partition
 * and cluster byte sizes.
 */
using System;

class map_sandbox
{
    private data_sequence   m_data_sequence;
    private unsafe void*    m_volume_device_file;
    private unsafe VOL_BITMAP* m_volume_bitmap;
    private unsafe void*    m_sandbox_file;
    private Int64           m_partition_size_bytes;
    private Int64           m_cluster_size_bytes;

	public map_sandbox()
	{
	}
}
