// Stands in for the power distribution unit (PDU) that PDUConsoleApplication drives: a telnet-style
// text server that takes one command per line and keeps the on/off state of each of its outlets.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PduDevice
{
    public class PduServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly bool[] outlets;

        public PduServer(IPAddress address, int port, int outletCount)
        {
            outlets = new bool[outletCount];
            listener = new TcpListener(address, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        /// <summary>Start: PduDevice.exe [address (127.0.0.1)] [outlet count (8)]; serves port 23 until stopped (Ctrl+C).</summary>
        public static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            using (new PduServer(address, 23, args.Length > 1 ? int.Parse(args[1]) : 8))
            {
                Console.WriteLine("PDU listening on " + address + ":23");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>State of an outlet, numbered from 1.</summary>
        public bool IsOn(int outlet)
        {
            lock (outlets)
            {
                return outlets[outlet - 1];
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // listener stopped
                }
                using (client)
                {
                    try
                    {
                        Serve(client.GetStream());
                    }
                    catch (IOException)
                    {
                        // the caller hung up mid-session
                    }
                }
            }
        }

        private void Serve(NetworkStream stream)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            writer.Write("PDU, " + outlets.Length + " outlets\r\n> ");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string command = words.Length > 0 ? words[0].ToLowerInvariant() : string.Empty;
                if (command == "exit")
                {
                    writer.WriteLine("Bye");
                    return;
                }
                writer.Write(Execute(command, words) + "\r\n> ");
            }
        }

        private string Execute(string command, string[] words)
        {
            switch (command)
            {
                case "device":
                    return "Outlets: 1-" + outlets.Length;
                case "apc":
                    return OutletStates();
                case "on":
                case "off":
                    int outlet;
                    if (words.Length != 2 || !int.TryParse(words[1], out outlet) || outlet < 1 || outlet > outlets.Length)
                    {
                        return "E102: Parameter Error";
                    }
                    lock (outlets)
                    {
                        outlets[outlet - 1] = command == "on";
                    }
                    return "E000: Success\r\n" + OutletState(outlet);
                default:
                    return "E101: Command Not Found";
            }
        }

        private string OutletStates()
        {
            var text = new StringBuilder();
            for (int outlet = 1; outlet <= outlets.Length; outlet++)
            {
                text.Append(OutletState(outlet)).Append(outlet < outlets.Length ? "\r\n" : string.Empty);
            }
            return text.ToString();
        }

        private string OutletState(int outlet)
        {
            return "Outlet " + outlet + ": " + (IsOn(outlet) ? "On" : "Off");
        }
    }
}
