/*
 * Accumulates the reply to one request sent to a device. The constructor stores the device, the
 * request bytes and the delay. Incoming bytes go through NewByte into a shared buffer guarded by a
 * lock, and each one raises ReadByte with the byte and the running count. OnErrChannel and EndRead
 * only raise ErrChannel and Reset.
 */
namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU
{
    public class QueryBase : IQuery
    {
        /// <summary>
        /// Reply buffer; NewByte writes only the first 252 positions.
        /// </summary>
        protected byte[] _Response = new byte[256];

        protected int _Length = 0;

        protected byte[] _Item;

        protected IDevice _CurrentDevice;

        protected int _Delay;

        public event NewByteEventHandler ReadByte;
        public event ErrChannelEventHandler ErrChannel;
        public event System.EventHandler Reset;

        // Lock object for _Response & _Length variables
        private readonly object loc = new object();

        public QueryBase(IDevice currentDevice, byte[] item, int delay)
        {
            _CurrentDevice = currentDevice;
            _Item = item;
            _Delay = delay;
        }

        public byte[] Item
        {
            get
            {
                return _Item;
            }
        }

        /// <summary>
        /// The lock guards only the read of the field; the getter hands back the buffer itself,
        /// which NewByte keeps writing.
        /// </summary>
        public byte[] Response
        {
            get
            {
                byte[] copy;

                lock (loc)
                {
                    copy = _Response;
                }

                return copy;
            }
        }

        public int Length
        {
            get
            {
                int copy;

                lock (loc)
                {
                    copy = _Length;
                }

                return copy;
            }
        }

        public IDevice CurrentDevice
        {
            get
            {
                return _CurrentDevice;
            }
        }

        public int Delay
        {
            get
            {
                return _Delay;
            }
        }

        /// <summary>
        /// Bytes past position 252 are dropped but still counted: after 260 bytes Length is 260
        /// while the buffer holds the first 252. The event is raised after the lock is released,
        /// using the count taken inside it.
        /// </summary>
        public void NewByte(byte b)
        {
            int copy;
            lock (loc)
            {
                if (_Length < 252)
                    _Response[_Length] = b;
                _Length++;
                copy = _Length;
            }
            OnReadByte(b, copy);
        }

        public void OnErrChannel(IErrChannel err)
        {
            ErrChannel?.Invoke(this, new ErrChannelEventArgs(err));
        }

        public void EndRead()
        {
            Reset?.Invoke(this, new System.EventArgs());
        }

        protected void OnReadByte(byte b, int n)
        {
            ReadByte?.Invoke(this, new NewByteEventArgs(b, n));
        }
    }
}
