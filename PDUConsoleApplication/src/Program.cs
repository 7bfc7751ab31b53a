using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace PDUConsoleApplication
{
    /// <summary>
    /// Class handles a separate .Net versin of the automated PDU script which reboots PDU outlets
    /// </summary>
    class Program
    {
        private static string i_p;
        private static string outlet;
        private static string pdu_command;
        private static StreamWriter log;

        static void Main(string[] args)
        { 

            if (args.Length < 3)
            {
                Console.WriteLine("Correct usage: PDUConsoleApplication <ip> <outlet> <pdu_command (on/off)>");
                // Waits for Enter so the usage message stays visible before the process exits.
                Console.ReadLine();
                Environment.Exit(1);
            }

            // Setup logging
            if (!File.Exists("logfile.txt"))
            { 
                log = new StreamWriter("logfile.txt");
            }
            else
            {
                // Appending keeps the logs of earlier runs in the same file.
                log = File.AppendText("logfile.txt");
            }

            // Set global variables
            i_p = args[0];
            outlet = args[1];
            pdu_command = args[2];

            // Make reboot command to send to PDU
            string reboot_command = pdu_command + " " + outlet;
            // For example, arguments "on" and "3" produce the command "on 3", with the action
            // first and the outlet second.
            try
            {
                send_PDU_command(i_p, reboot_command);
            }
            finally
            {
                // Closing flushes the buffered log text to the file.
                log.Close();
            }
        }


        /// <summary>
        /// Handles command transmission to PDU and subsequent response recieved
        /// </summary>
        /// <param name="pdu_ip">PDU ip to connect to</param>
        /// <param name="pdu_command">PDU command to send</param>
        /// <returns>the last response received from the PDU</returns>
        private static string send_PDU_command(string pdu_ip, string pdu_command)
        {
            log.WriteLine("The PDU IP is: " + pdu_ip + " and " + "the PDU Command is: " + pdu_command);

            string data;
           
            // Initialize OO classes used for this script
            TcpClient pdu_port = new TcpClient();
            // Accepts only a literal IP address; a host name throws FormatException before any
            // connection is attempted.
            IPAddress ipAddress = IPAddress.Parse(pdu_ip);

            // Connect to PDU at port specified
            IPEndPoint pduEndPoint = new IPEndPoint(ipAddress, 23);

            try
            {
                pdu_port.Connect(pduEndPoint);

            }
            catch (Exception ex)
            {
                log.WriteLine("Exception during connection attempt: " + ex.Message);
                pdu_port.Close();
                Environment.ExitCode = 1;
                return "";
            }

            log.WriteLine("Connected");
            NetworkStream stream = pdu_port.GetStream();

            StreamWriter StreamWriter_obj = new StreamWriter(stream, new ASCIIEncoding());

            // Read Response
            data = get_tcp_response(stream);
            log.WriteLine(data);

            // Transmit initial command to PDU and check device responds correctly
            log.WriteLine("Transmitting: device");
            // Each command is sent only after the previous reply has been drained, so every logged
            // reply follows the command that caused it.
            StreamWriter_obj.WriteLine("device");
            StreamWriter_obj.Flush();

            // Read Response
            data = get_tcp_response(stream);
            log.WriteLine(data);

            // Transmit apc -c to PDU and check device responds correctly
            log.WriteLine("Transmitting: apc-c");
            StreamWriter_obj.WriteLine("apc -c");
            StreamWriter_obj.Flush();

            // Read Response
            data = get_tcp_response(stream);
            log.WriteLine(data);

            // Transmit outlet command
            log.WriteLine("Transmitting: " + pdu_command);
            StreamWriter_obj.WriteLine(pdu_command);
            StreamWriter_obj.Flush();

            // Write response
            data = get_tcp_response(stream);
            log.WriteLine("Received response: " + data);

            // transmit exit command and record connection has exited
            log.WriteLine("Transmitting: exit");
            StreamWriter_obj.WriteLine("exit");
            StreamWriter_obj.Flush();

            // Read Response
            data = get_tcp_response(stream);
            log.WriteLine(data);

            // When complete close objects and return the last response
            StreamWriter_obj.Close();
            stream.Close();
            pdu_port.Close();

            // This is the reply to "exit", not to the outlet command; Main ignores it.
            return data;
        }


        /// <summary>
        /// Retrieves response from PDU using TCP Client stream object. Code reads response over multiple iterations to ensure all data is retrieved.
        /// </summary>
        /// <param name="stream">TCP Client stream which passes responses from PDU to calling function</param>
        /// <returns>PDU response</returns>
        private static string get_tcp_response(NetworkStream stream)
        {
            byte[] recdbytes = new byte[1024];
            int readBytes = 0;
            bool keep_reading = false;
            // Stays empty if the PDU sends nothing, and the caller then logs an empty line.
            string response_string = "";

            // Give PDU ample time to respond
            do
            {
                // Each pass waits one second before draining, and the outer loop repeats only if
                // that pass got data, so each call takes at least about two seconds (sleep plus
                // one read timeout) and returns only after a quiet period.
                System.Threading.Thread.Sleep(1000);
                keep_reading = false;
                stream.ReadTimeout = 1000;

                // Read data as many chars per iteration as possible
                do
                {
                    readBytes = 0;
                    try
                    {
                        // Read blocks for at most ReadTimeout; when no data arrives in time it
                        // throws, the catch swallows it and readBytes stays 0, ending the inner
                        // loop. A return of 0 means the PDU closed the connection.
                        readBytes = stream.Read(recdbytes, 0, 1024);
                        if (readBytes > 0)
                        {
                            keep_reading = true;
                            // ASCII decoding turns any byte above 127 into '?'. Chunks are
                            // appended, so a reply split across reads is joined in order.
                            response_string += System.Text.Encoding.ASCII.GetString(recdbytes, 0, readBytes);
                        }

                    }
                    catch (SocketException)
                    {
                    }
                    catch (Exception)
                    {
                    }

                } while (readBytes > 0);

            } while (keep_reading);

            return response_string;
        }
    }
}
