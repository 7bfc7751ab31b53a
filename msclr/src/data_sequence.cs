internal class data_sequence : System.IDisposable {
  private bool m_random;
  private unsafe byte* m_data;
  private unsafe xorshift_rng* m_rng;
  public unsafe data_sequence([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool random) {
    m_random = random;
    // Reserves a fixed block of MAX_SIZE bytes that GetData hands out and ReleaseResources frees.
    m_data = (byte*)Module1.malloc(10485760u);
    xorshift_rng* i;
    xorshift_rng* s = (xorshift_rng*)Module1.@new(12u);
    bool t = false;
    // The flag t is set only after the generator is built, so if construction throws, the finally
    // block deletes the 12-byte allocation instead of leaking it.
    try {
      if (s != (xorshift_rng*) null)
        i = Module1.baf(s);
      else
        i = (xorshift_rng*) null;
      t = true;
    }
    finally {
      if (!t) {
        Module1.delete((void*) s);
      }
    }
    m_rng = i;
    Module1.bah(i);
  }

  private unsafe void ReleaseResources() {
    Module1.free((void*) m_data);
    xorshift_rng* i = m_rng;
    // A null generator is skipped, so only a built instance goes through bag and delete.
    if (i != (xorshift_rng*) null) {
      Module1.bag(i);
      Module1.delete((void*) i);
    }
  }

  public unsafe void* GetData() {
    return (void*) m_data;
  }

  public static uint MAX_SIZE = 10485760u;

  protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
    // Native memory is released only on the disposing path, which Dispose() takes.
    if (disposing)
      ReleaseResources();
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize((object) this);
  }
}
