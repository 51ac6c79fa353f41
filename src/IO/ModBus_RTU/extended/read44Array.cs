/*
 * Reads a byte range from a device in requests of at most 128 bytes through Device.F44, passing
 * the page and the low 16 bits of each address. The caller sets the device, Address and Bytes,
 * calls onRead to allocate Data and start, then calls sync repeatedly until it returns false.
 * EndRead is raised once every byte has arrived. keyLoc guards the progress fields so stop or
 * reset can run on another thread, and the setters are ignored while a read is in progress.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended
{
    public class read44Array : System.ComponentModel.Component, IBytesInfo
    {
        #region **** конструкторы ****

        public read44Array()
        {
            this.reset();
        }

        public read44Array(Device dew)
            : this()
        {
            this._Dew = dew;
        }

        public read44Array(Device dew, uint address, int bytes)         
            : this(dew)
        {
            this.Address = address;
            this.Bytes = bytes;
        }

        #endregion  конструкторы
                
        private Device _Dew;
        public Device Dew
        {
            get { return _Dew; }
            // Like the other setters, this one is ignored while Processing is true.
            set { if(!Processing) _Dew = value; }
        }

        private byte _page = 0x00;

        [Browsable(true)]
        public byte page
        {
            get {return _page;}
            set { if (!Processing) _page = value; }
        }

        private object keyLoc = new object();

        private uint _Address;

        [Browsable(false)]
        public uint Address
        {
            get { return _Address; }
            set 
            {
                lock (keyLoc)
                {
                    // A new address discards any progress count from an earlier read.
                    if (!Processing) { _ReadBytes = 0;  _Address = value; }
                }
            }
        }
        private int _Bytes;
        [Browsable(false)]
        public int Bytes { get { return _Bytes; } set { lock(keyLoc){if(!Processing){ _Bytes = value; _ReadBytes = 0; }} } }

        private int _ReadBytes = 0;

        [Browsable(false)]
        public int ProcessingBytes { get { lock (keyLoc) return _ReadBytes; } }

        private byte[] _Data;

        [Browsable(false)]
        public byte[] Data
        {
            get => _Data;
            protected set => _Data = value;
        }


        /// <summary>
        /// Also stops a running read and empties Data.
        /// </summary>
        public void reset()
        {
            lock(keyLoc){Processing = false; _ReadBytes = 0;  Data = new byte[0]; ResultSync = FunctionResults.NoQuery; }
        }

        /// <summary>
        /// Keeps the bytes already read; sync then discards any response that arrives afterwards.
        /// </summary>
        public void stop()
        {
            lock (keyLoc) { Processing = false; }
        }

        private FunctionResults _ResultSync;
        [Browsable(false)]
        public FunctionResults ResultSync
        {
            get => _ResultSync;
            protected set => _ResultSync = value;
        }

        private bool _Processing;
        [Browsable(false)]
        public bool Processing
        {
            get => _Processing;
            protected set => _Processing = value;
        }

        /// <summary>
        /// Does nothing while a read is already running; Data is sized from Bytes as set at this
        /// moment.
        /// </summary>
        public void onRead()
        {
            lock (keyLoc)
            {
                if (!Processing)
                {
                    Data = new byte[_Bytes];
                    _ReadBytes = 0;
                    ResultSync = FunctionResults.NoQuery;
                    Processing = true;
                }
            }
        }

        public event EventHandler EndRead;

        protected virtual void OnEndRead()
        {
            if (EndRead != null) EndRead(this, new EventArgs());
        }
        
        /// <summary>
        /// Returns true while more requests are needed, including after a failed query, which
        /// repeats the same chunk because progress is unchanged. Returns false when idle, stopped
        /// or finished. With Bytes 300, the requests are 128, 128 and 44 bytes at Address,
        /// Address+128 and Address+256.
        /// </summary>
        public bool sync()
        {
            int bytes = 0;
            uint nextAddress = 0;

            lock (keyLoc)
            {
                if (Processing)
                {
                    bytes = Bytes - _ReadBytes;
                    if (bytes <= 0)
                    {
                        Processing = false;
                        return false;
                    }
                    if (bytes > 128) bytes = 128;
                    nextAddress = Address + (uint)_ReadBytes;
                }
                else
                    return false;

            }

            // On a little-endian machine bt[0] is the low byte and bt[1] the next, so 0x1234 sends
            // 0x12 then 0x34; higher bytes are not sent.
            byte[] bt = BitConverter.GetBytes(nextAddress);
            // The device call runs outside the lock, so stop and reset are not blocked while
            // waiting for the reply.
            FunctionResult fResult = _Dew.F44(page, bt[1], bt[0], (byte)bytes, DeviceBase.DEFAULT_RESPONSE_TIME);
            if (fResult.Result == FunctionResults.OKQuery)
            {
                bool OK = false;

                lock (keyLoc)
                {
                    if (Processing) //проверка для данных полученных после остановки 
                    {
                        // Data is copied from offset 6 of the response into the next free position
                        // of Data.
                        Array.Copy(fResult.Data, 6, Data, _ReadBytes, bytes);
                        _ReadBytes = _ReadBytes + bytes;
                        if (_ReadBytes >= Bytes)
                        {
                            OK = true;
                            Processing = false;
                        }
                    }
                }

                if (OK)
                {
                    // EndRead is raised outside the lock, on the thread that called sync.
                    OnEndRead();
                    return false;
                }
                
            }
            return true;
        }

    }
}
