/*
 * Broadcasts benchmark set phase changes to other windows through a registered Windows message.
 * The constructor registers the given name through user32 RegisterWindowMessage, so every process
 * that registers the same name gets the same message identifier. Send then posts that message to
 * all top-level windows with SendNotifyMessage, putting the workload identifier in the first
 * parameter and a phase code in the second.
 */
using System;
using System.Runtime.InteropServices;

namespace Minotec.BenchmarkUtility
{
    internal class WindowMessage
    {
        /// <summary>
        /// 0xffff is HWND_BROADCAST, the handle that addresses all top-level windows.
        /// </summary>
        private static readonly IntPtr broadcastHandle = new IntPtr(0xffff);
        private UInt32 windowMessageIdentifier = 0;

        /// <summary>
        /// Creates a new WindowMessage. 
        /// </summary>
        public WindowMessage(string registrationName)
        {
            windowMessageIdentifier = RegisterWindowMessage(registrationName);
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern UInt32 RegisterWindowMessage(string message);

        /// <summary>
        /// Call user32.SendNotifyMessage() with given type and workloadIdentifier.
        /// Returned value does not mean much, contrary to documentation regarding DLL call SendNotifyMessage
        /// </summary>
        public void Send(UInt32 workloadIdentifier, BenchmarkRunEventArgs.Type type)
        {
            IntPtr typeInfo = IntPtr.Zero;

            UIntPtr intWorkloadId = new UIntPtr(workloadIdentifier);
            bool typeRecognized = true;

            // Phase codes are BeginSetInit 0, EndSetInit 1, BeginSetWork 2 and EndSetWork 3.
            // Receivers must use the same mapping, so renumbering breaks them.
            switch (type)
            {
                case BenchmarkRunEventArgs.Type.BeginSetInit:
                    typeInfo = new IntPtr(0);
                    break;
                case BenchmarkRunEventArgs.Type.EndSetInit:
                    typeInfo = new IntPtr(1);
                    break;
                case BenchmarkRunEventArgs.Type.BeginSetWork:
                    typeInfo = new IntPtr(2);
                    break;
                case BenchmarkRunEventArgs.Type.EndSetWork:
                    typeInfo = new IntPtr(3);
                    break;
                default:
                    //Unknown set type, no need to send
                    typeRecognized = false;
                    break;
            }
            // Any other event type sends nothing.
            if (typeRecognized)
            {
                // The call returns without waiting for other threads' windows to handle the
                // message, so a busy receiver does not stall the sender. The result is ignored.
                SendNotifyMessage(broadcastHandle, windowMessageIdentifier, intWorkloadId, typeInfo);
            }
        }
        
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool SendNotifyMessage(IntPtr handle, uint messageCode, UIntPtr info1, IntPtr info2);
    }
}
