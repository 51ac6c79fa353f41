/*
 * Sends an array of data blocks to device memory, one block per call to sync(), through the
 * device's F66 request on the selected page. onWrite arms the job under a lock, and the caller
 * then calls sync() repeatedly until it returns false. Each sync() copies the current block under
 * the lock, sends it without holding the lock, and only then advances the block index and byte
 * count. After the last block is acknowledged, OnEndWrite runs once. stop() or reset() clears
 * isWrite, so a sync() still waiting on the device discards its result.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;

namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended
{
    /// <summary>
    /// Класс записи массива данных в память устройства
    /// </summary>
    public class write66Arrays : Component
	{
        private Device _Dew;

	    /// <summary>
	    /// Guards _isWrite, _WriteBytes, _idxWrite, DataArrays and ResultSync, which are shared
	    /// between sync() and the calls to stop, reset and onWrite.
	    /// </summary>
	    private object keyLoc = new object();
        private byte _page = 0;
        private bool _isWrite = false;
		private int _WriteBytes=0;
        private EventHandler _EndWrite;
        /// <summary>
        /// Index of the next block to send; onWrite sets it back to zero.
        /// </summary>
        private int _idxWrite = 0;
        private IDataBlock[] _DataArrays;
        private FunctionResults _ResultSync;

        public write66Arrays()
        {
            // Leaves DataArrays as an empty array rather than null, so Bytes returns 0 and sync()
            // ends without sending anything.
            reset();
        }

        public write66Arrays(Device dew)
        {
            reset();
            _Dew = dew;
        }

        /// <summary>
        /// Класс обработки устройства
        /// </summary>
        [Browsable(true)]
        public Device Dew
        {
            get { return _Dew; }
            // A set is ignored during a write, so the device and page stay fixed for blocks
            // already in progress.
            set { if (!isWrite) _Dew = value; }
        }

        /// <summary>Страница памяти</summary>
        [Browsable(true)]
        public byte page
        {
            get { return _page; }
            set { if (!isWrite) _page = value; }
        }

        /// <summary>Процесс записи в ROM</summary>
        [Browsable(false)]
        public bool isWrite
        {
            get { return _isWrite; }
            protected set { _isWrite = value; }
        }

        /// <summary>
        /// Количество записанных байт данных
        /// </summary>
        [Browsable(false)]
        public int WriteBytes
        {
            get
            {
                int i;
                // Read under the lock because sync() adds to this counter after each acknowledged
                // block.
                lock (keyLoc)
                {
                    i = _WriteBytes;
                }
                return i;
            }
        }

        /// <summary>
        /// Массив записываемых данных
        /// </summary>
        [Browsable(false)]
        public IDataBlock[] DataArrays
        {
            set { _DataArrays = value; }
            get { return _DataArrays; }
        }

        /// <summary>
        /// Количество байт данных
        /// </summary>
        [Browsable(false)]
        public int Bytes
        {
            get
            {
                if (DataArrays == null) return 0;
                int i = 0;
                // Sums the block sizes; blocks of 4 and 2 bytes give 6. WriteBytes reaches this
                // total only after the last block is acknowledged.
                for (int a = 0; a < DataArrays.Length; a++)
                {
                    i += DataArrays[a].Data.Length;
                }
                return i;
            }
        }

        /// <summary>
        /// Результат ответа на запрос записи
        /// </summary>
        [Browsable(false)]
        public FunctionResults ResultSync
        {
            get { return _ResultSync; }
            protected set { _ResultSync = value; }
        }

        /// <summary>
        /// Остановка процесса записи
        /// </summary>
        public void stop()
        {
            lock (keyLoc)
            {
                // Only the flag is cleared; the index and counters stay, and onWrite() without
                // arguments restarts from the first block.
                isWrite = false;
            }
        }

        /// <summary>
        /// Обнуление данных без записи в устройство
        /// </summary>
        public void reset()
        {
            lock (keyLoc)
            {
                isWrite = false;
                _WriteBytes = 0;
                DataArrays = new IDataBlock[0];
                ResultSync = FunctionResults.NoQuery;
            }
        }

        /// <summary>
        /// Начало записи ранее переданных данных.
        /// В том случае если запись уже производится 
        /// новая не запускается.
        /// </summary>
        public void onWrite()
        {
            lock (keyLoc)
            {
                // A request made while a write is running is ignored and keeps the current job.
                if (!isWrite)
                {
                    _WriteBytes = 0;
                    _idxWrite = 0;
                    ResultSync = FunctionResults.NoQuery;
                    isWrite = true;
                }
            }
        }

        /// <summary>
        /// Начало записи поданных данных.
        /// В том случае если запись уже производится 
        /// новая не запускается.
        /// </summary>
        public void onWrite(IDataBlock[] data)
        {
            lock (keyLoc)
            {
                if (!isWrite)
                {
                    DataArrays = data;
                    _WriteBytes = 0;
                    _idxWrite = 0;
                    ResultSync = FunctionResults.NoQuery;
                    isWrite = true;
                }
            }
        }

        /// <summary>
        /// Событие конца записи
        /// </summary>
        public event EventHandler EndWrite
        {
            add { _EndWrite += value; }
            remove { _EndWrite -= value; }
        }

        /// <summary>Вызов события окончания записи</summary>
        protected virtual void OnEndWrite() { if (_EndWrite != null) _EndWrite(this, new EventArgs()); }

        /// <summary>
        /// Запись вмассива в синхронном режиме
        /// </summary>
        /// <returns>Индикатор продолжения записи данных</returns>
        public bool sync()
        {
            byte[] adr = new byte[0];
            byte[] dat = new byte[0];

            lock (keyLoc)
            {
                if (isWrite)
                {
                    // With an empty DataArrays, the first sync() clears isWrite and returns false
                    // without raising EndWrite.
                    if (_idxWrite >= DataArrays.Length)
                    {
                        isWrite = false;
                        return false;
                    }
                    else
                    {
                        // On a little-endian machine adr[0] is the low address byte; address
                        // 0x0123 is sent as high 0x01, then low 0x23.
                        adr = BitConverter.GetBytes(DataArrays[_idxWrite].Address);
                        // The copy keeps the sent bytes unchanged if the block is modified while
                        // F66 runs outside the lock.
                        dat = (byte[])DataArrays[_idxWrite].Data.Clone();
                    }
                }
                else
                    return false;
            }

            // Sent outside the lock so stop() and reset() are not blocked while waiting for the
            // device response.
            FunctionResult res = _Dew.F66(page, adr[1], adr[0], dat, DeviceBase.DEFAULT_RESPONSE_TIME);
            // If the request fails, nothing advances and true is returned, so the next sync()
            // retries the same block.
            if (res.Result == FunctionResults.OKQuery)
            {
                bool end = false;
                lock (keyLoc)
                {
                    // Rechecked because stop() or reset() may have run during F66; the
                    // acknowledgement is then not counted.
                    if (isWrite)
                    {
                        _WriteBytes += dat.Length;
                        _idxWrite++;
                        if (_idxWrite >= DataArrays.Length)
                        {
                            end = true;
                            isWrite = false;
                        }
                    }
                }
                if (end) 
                {
                    // Raised outside the lock, so an override can call reset() without
                    // deadlocking.
                    OnEndWrite();
                    return false;
                }
            }
            return true;
        }
    }
}
