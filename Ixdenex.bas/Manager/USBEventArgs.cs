using System;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// A reply from the device as DevManager's events pass it on.
    /// </summary>
    public class USBEventArgs : EventArgs
    {
        public USBEventArgs(byte[] payload)
        {
            USBMsg = new USBMsg(payload);
        }

        public USBMsg USBMsg { get; private set; }
    }

    /// <summary>
    /// One message from the device.
    /// </summary>
    public class USBMsg
    {
        public USBMsg(byte[] payload)
        {
            Payload = payload;
        }

        /// <summary>
        /// The message's payload, without the frame header.
        /// </summary>
        public byte[] Payload { get; private set; }
    }
}
