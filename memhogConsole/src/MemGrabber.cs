using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;

namespace memhogConsole {
  class MemGrabber {
    private List<byte[]> m_Blocks = new List<byte[]>();

    public MemGrabber() {
      ThreadPool.QueueUserWorkItem(Prowler);
    }

    public void hog(int free_space) {
      // Mono has no "Memory" category; its "Mono Memory" counter gives the same figure in bytes.
      PerformanceCounter perfMem = PerformanceCounterCategory.Exists("Memory")
        ? new PerformanceCounter("Memory", "Available Bytes", "")
        : new PerformanceCounter("Mono Memory", "Available Physical Memory", "");

      // Available bytes are converted to whole MB and truncated, so 2,000,000,000 bytes gives 1907
      // MB.
      int mem = (int)(perfMem.NextValue() / 1024f / 1024f);
      Int32 diff = mem - free_space;
      // When available memory is at or below the reserve, nothing is allocated and earlier blocks
      // stay as they are.
      if(diff > 0) {
        lock(m_Blocks) {
          m_Blocks.Clear();
          for(int i = 0; i < diff; i++) {
            byte[] block = new byte[1024*1024];
            m_Blocks.Add(block);
          }
          Console.WriteLine("Allocated " + diff + " MB");
        }
      }
    }

    public void release() {
      Console.WriteLine("Releasing memory...");
      lock(m_Blocks) {
        m_Blocks.Clear();
      }
      // Forces collection so the dropped blocks are returned now rather than whenever the
      // collector next runs.
      GC.Collect();
    }

    /// <summary>
    /// Writes every 512th byte of each block once a second so the pages are touched and kept in
    /// use, holding the lock so hog and release never change the list mid-pass.
    /// </summary>
    void Prowler(object foo) {
      while(true) {
        lock(m_Blocks) {
          // fiddle a bit just to be sure that no fancy lazy
          // evaluation etc can mess things up
          foreach(byte[] block in m_Blocks) {
            for(int i = 0; i < block.Length; i += 512) {
              block[i] = (byte)(i % 255);
            }
          }
        }
        Thread.Sleep(1000);
      }
    }
  }
}
