namespace memhogConsole {
  class Program {
    // seconds we wait between cycles after the memory has been released
    static int waiting_seconds = 5;
    // seconds we keep the grabbed memory allocated and in a sense 'use' it
    static int grabbing_seconds = 10;
    // seconds we wait before we exit ourselves, to allow everything to settle
    static int wait_until_exit_seconds = 15;
    // how many times we run through allocating and releasing memory
    static int cycles_no = 3;
    // how much of the available memory (MBs) we leave free when grabbing
    static int free_space = 250;

    static void Main(string[] args) {
      MemGrabber hogger = new MemGrabber();
      // With the defaults the run takes about 3×10 + 2×5 + 15 = 55 seconds, plus allocation time.
      for(int i = 0; i < cycles_no; i++) {
        hogger.hog(free_space);
        System.Threading.Thread.Sleep(1000 * grabbing_seconds);
        hogger.release();
        int lastIndex = (cycles_no - 1);
        // The last cycle skips the usual pause and waits the longer exit delay instead, so the
        // released memory can settle before the process ends.
        if(i != lastIndex)
          System.Threading.Thread.Sleep(1000 * waiting_seconds);
        else {
          System.Threading.Thread.Sleep(1000 * wait_until_exit_seconds);
          System.Console.WriteLine("Wait and exit...");
        }
      }
    }
  }
}
