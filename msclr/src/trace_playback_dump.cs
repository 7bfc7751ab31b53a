/*
 * Records I/O operations and writes them out as an XML-like text trace. add_operation scales block
 * and size from 512-byte units to bytes and stamps each operation with the running sum of elapsed
 * values. write_file emits one element per operation and names the known types. It flags a read or
 * write as sequential when it starts where the previous operation of the same kind ended.
 */
using System;
using System.Collections.Generic;
using System.IO;

class trace_playback_dump
{
    /// <summary>
    /// These codes are named in the output; any other op_type is written as its number.
    /// </summary>
    private const UInt32 OperationType_Done = 0;
    private const UInt32 OperationType_Read = 40;
    private const UInt32 OperationType_Write = 42;
    private const UInt32 OperationType_Flush = 116;

    private class operation
    {
        public UInt32 op_type;
        /// <summary>
        /// Read only for Done operations, to say which kind of operation completed.
        /// </summary>
        public UInt32 ref_op_type;
        public UInt64 block;
        public UInt64 size;
        public UInt32 elapsed;
        public UInt32 queue;
        public UInt32 timestamp;

        public operation(UInt32 op_type_, UInt32 ref_op_type_, UInt64 block_, UInt64 size_, UInt32 elapsed_, UInt32 queue_, UInt32 timestamp_)
        {
            op_type = op_type_;
            ref_op_type = ref_op_type_;
            block = block_;
            size = size_;
            elapsed = elapsed_;
            queue = queue_;
            timestamp = timestamp_;
        }
    }

    private List<operation> m_ops;
    /// <summary>
    /// Running total of elapsed values; clear() empties the list but leaves this total as it is.
    /// </summary>
    private UInt32 m_timestamp;

	public trace_playback_dump()
	{
        m_ops = new List<operation>();
        m_timestamp = 0;
	}

    public void write_file(string filename)
    {
        // Overwrites any existing file. Every tag and every value goes on its own line, and values
        // are written without escaping.
        StreamWriter file = File.CreateText(filename);

        file.WriteLine("<trace_playback>");

        file.WriteLine("<ops>");

        operation prev_read = null;
        operation prev_write = null;

        for (int i = 0; i < m_ops.Count; i++)
        {
            var op = m_ops[i];

            // Stays false for flush, done and other types, and for the first read or the first
            // write.
            bool sequential = false;

            switch (op.op_type)
            {
                case OperationType_Read:
                {
                    if (prev_read != null)
                    {
                        // Block and size are in bytes, so a read at 1024 of 4096 bytes makes a
                        // following read at 5120 sequential. Reads and writes are tracked
                        // separately, so an interleaved write doesn't break a run of reads.
                        sequential = (op.block == prev_read.block + prev_read.size);
                    }
                    prev_read = op;
                    break;
                }
                case OperationType_Write:
                {
                    if (prev_write != null)
                    {
                        sequential = (op.block == prev_write.block + prev_write.size);
                    }
                    prev_write = op;
                    break;
                }
            }

            file.WriteLine("<op>");

            file.WriteLine("<type>");
            switch (op.op_type)
            {
                case OperationType_Read:
                    {
                        file.WriteLine("read");
                        break;
                    }
                case OperationType_Write:
                    {
                        file.WriteLine("write");
                        break;
                    }
                case OperationType_Flush:
                    {
                        file.WriteLine("flush");
                        break;
                    }
                case OperationType_Done:
                    {
                        // An unrecognised ref_op_type leaves just "done " with a trailing space.
                        string op_done = "done ";
                        switch (op.ref_op_type)
                        {
                            case OperationType_Read:
                                {
                                    op_done += "read";
                                    break;
                                }
                            case OperationType_Write:
                                {
                                    op_done += "write";
                                    break;
                                }
                            case OperationType_Flush:
                                {
                                    op_done += "flush";
                                    break;
                                }
                        }
                        file.WriteLine(op_done);
                        break;
                    }
                default:
                    {
                        file.WriteLine(op.op_type);
                        break;
                    }
            }
            file.WriteLine("</type>");

            file.WriteLine("<block>");
            file.WriteLine(op.block);
            file.WriteLine("</block>");

            file.WriteLine("<size>");
            file.WriteLine(op.size);
            file.WriteLine("</size>");

            file.WriteLine("<elapsed>");
            file.WriteLine(op.elapsed);
            file.WriteLine("</elapsed>");

            file.WriteLine("<queue>");
            file.WriteLine(op.queue);
            file.WriteLine("</queue>");

            file.WriteLine("<sequential>");
            file.WriteLine(sequential ? "1" : "0");
            file.WriteLine("</sequential>");

            file.WriteLine("<timestamp>");
            file.WriteLine(op.timestamp);
            file.WriteLine("</timestamp>");

            file.WriteLine("</op>");
        }
        file.WriteLine("</ops>");

        file.WriteLine("</trace_playback>");

        file.Close();
    }

    public void clear()
    {
        m_ops.Clear();
    }

    public void add_operation(UInt32 op_type, UInt32 ref_op_type, UInt32 block, UInt32 size, UInt32 elapsed, UInt32 queue)
    {
        // Widening to UInt64 before multiplying keeps large values from overflowing: block 8 and
        // size 16 become 4096 and 8192. The compound assignment returns the updated total, so
        // elapsed values 5 then 3 give timestamps 5 and 8. The total is a UInt32 and wraps in an
        // unchecked context.
        m_ops.Add(new operation(op_type, ref_op_type, (UInt64)block * 512, (UInt64)size * 512, elapsed, queue, m_timestamp += elapsed));
    }
}
