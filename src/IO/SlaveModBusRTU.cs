// Placeholder: filled by the issue that owns this class.
using System;

namespace MONITOR_PRIROVIA_DZ.IO
{
    public class SlaveModBusRTU : IChannel
    {
        public class FEventArgs : EventArgs
        {
            public byte[] Query { get; private set; }
            public byte[] Responce { get; set; }
        }

        public event EventHandler<FEventArgs> F;

        public static byte[] ResponceException(byte address, byte function, byte code) { throw new NotImplementedException(); }

        public byte Address { get; set; }
        public bool busy { get { throw new NotImplementedException(); } }
        public IDevice ActiveDevice { get { throw new NotImplementedException(); } }
        public DateTime TimeEndActive { get { throw new NotImplementedException(); } }
        public double Frame { get { throw new NotImplementedException(); } }
        public double Speed { get { throw new NotImplementedException(); } }
        public bool Query(IQuery Item) { throw new NotImplementedException(); }
    }
}
