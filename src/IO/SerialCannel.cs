/*
 * A serial port used as a single-slot request channel: Query claims it for one IQuery, clears
 * stale buffers, waits out the query's Delay after recent traffic and writes the request. Received
 * bytes then go to that query's NewByte from DataReceived, or on Mono from a polling thread
 * started by Open. The channel stays busy until the query raises Reset or an open, write or read
 * error is reported to it through OnErrChannel.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.IO
{
    public class SerialCannel : System.IO.Ports.SerialPort, IChannel
    {
        #region операции класса
        byte tempByteRead;
        // Mono: ReceivedBytesThreshold не реализован (1 - и так значение по умолчанию), DataReceived не вызывается
        static readonly bool mono = Type.GetType("Mono.Runtime") != null;
        
        /// <summary>
        /// Every constructor subscribes the receive handler and, outside Mono, sets a threshold of
        /// 1 so DataReceived fires on each arriving byte.
        /// </summary>
        public SerialCannel()
            : base()
        {
            DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            if (!mono) base.ReceivedBytesThreshold = 1;
        }

        public SerialCannel(System.ComponentModel.IContainer container)
            : base(container)
        {
            DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            if (!mono) base.ReceivedBytesThreshold = 1;
        }

        public SerialCannel(string portName)
            : base(portName)
        {
            DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            if (!mono) base.ReceivedBytesThreshold = 1;
        }

        public SerialCannel(string portName, int baudRate)
            : base(portName, baudRate)
        {
            DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            if (!mono) base.ReceivedBytesThreshold = 1;
        }

        public SerialCannel(string portName, int baudRate, Parity parity)
            : base(portName, baudRate, parity)
        {
            DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            if (!mono) base.ReceivedBytesThreshold = 1;
        }

        public SerialCannel(string portName, int baudRate, Parity parity, int dataBits)
            : base(portName, baudRate, parity, dataBits)
        {
            DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            if (!mono) base.ReceivedBytesThreshold = 1;
        }

        public SerialCannel(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
            : base(portName, baudRate, parity, dataBits, stopBits)
        {
            DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            if (!mono) base.ReceivedBytesThreshold = 1;
        }

        /// <summary>
        /// Открытие порта. Mono не вызывает событие DataReceived: принятые байты передаёт поток порта
        /// </summary>
        public new void Open()
        {
            // The Mono polling thread starts only after base.Open succeeds, because its loop ends
            // as soon as IsOpen is false.
            base.Open();
            // Open is declared with new, so calling it through a SerialPort reference skips this
            // thread, and Mono would then receive nothing.
            if (mono)
                new System.Threading.Thread(() =>
                {
                    try
                    {
                        // Polls every millisecond while idle and passes null event args, which the
                        // handler ignores; any exception silently ends the thread.
                        while (IsOpen)
                            if (BytesToRead > 0) serialPort_DataReceived(this, null);
                            else System.Threading.Thread.Sleep(1);
                    }
                    catch { }
                }) { IsBackground = true }.Start();
        }
        #endregion
        #region IChannel Members
        object _loc = new object();
        [Browsable(false)]
        public bool busy
        {
            get { 
                // Getter takes no lock; Query checks it inside its own lock.
                return !(_query == null); 
            }
        }

        /// <summary>
        /// _query is the one in-flight request; _read decides whether received bytes are forwarded
        /// or discarded.
        /// </summary>
        IQuery _query = null;
        bool _read = false;

        [Browsable(false)]
        public IDevice ActiveDevice{
            get
            {
                if (_query == null) return null;
                else return _query.CurrentDevice;
            }
        }

        [Browsable(false)]
        public double Frame { get {
            // Frame length from DataBits and StopBits: 8 data bits with StopBits.One gives 10.5,
            // with Two gives 11.5, and StopBits.None falls to the default, 9.5.
            switch (StopBits)
            {
                case StopBits.One: return DataBits + 2.5;
                case StopBits.OnePointFive: return DataBits + 3.0;
                case StopBits.Two: return DataBits + 3.5;
                default:return DataBits + 1.5;
            }
        } 
        }

        [Browsable(false)]
        public double Speed { get { return BaudRate; } }
        
        /// <summary>
        /// Starts a minute in the past, so the first Query does not wait.
        /// </summary>
        DateTime _TimeEndActive=DateTime.Now.AddMinutes(-1);
        [Browsable(false)]
        public DateTime TimeEndActive
        {
            get {
                DateTime r;
                lock (_loc)
                {
                    r = _TimeEndActive;
                }
                return r;
            }
        }
        /// <summary>
        /// Returns false only when another query already holds the channel; once the channel is
        /// claimed it returns true even if the write then fails, and the failure reaches the query
        /// through OnErrChannel.
        /// </summary>
        public bool Query(IQuery Item)
        {
            bool r=false;
            byte[] b;
            int l;

            lock (_loc)
            {
                // Checking busy and taking the slot under one lock keeps two callers from both
                // claiming the channel.
                if (busy) r = false;
                else
                {
                    _query = Item;
                    // Lets the query free the channel by raising Reset.
                    _query.Reset+=new EventHandler(query_Reset);
                    r = true;
                }
            }

            if (r)
            {
                if (IsOpen)
                {
                    try
                    {
                        //сбрасываю буфера
                        try
                        {
                            // Clearing both buffers drops leftover bytes so they are not read as
                            // part of the new response; failures here are ignored.
                            DiscardOutBuffer();
                            DiscardInBuffer();
                        }
                        catch { }
                        //если какую либо задержку надо выдержать делаю это
                        if (TimeEndActive.AddMilliseconds(_query.Delay) > DateTime.Now)
                        {
                          // Sleeps the whole Delay plus 1 ms, not just the remainder: with Delay 4
                          // and the last byte received 2 ms ago, it still sleeps 5 ms.
                          System.Threading.Thread.Sleep(_query.Delay+1);
                        }

                        //начинаю передачу
                        lock (_loc)
                        {
                            b = _query.Item;
                            l = _query.Item.Length;
                        } 
                        
                        //запрошена запись в буфер передачи запросов
                        //ответ ожидаеться

                        _read = true; //кааал возможность чтения
                        // _read is set before Write, so a reply that arrives while Write is still
                        // returning is forwarded rather than discarded.
                        Write(b, 0, l);

                        //передачу завершит delegate newbyte
                    }
                    catch (Exception e)
                    {
                        // The query is notified first and the slot is cleared afterwards, so busy
                        // stays true until then.
                        _read = false;
                        try { _query.OnErrChannel(new ErrChannel(focErrChannel.Write, e.Message, e)); }
                        catch { }
                        lock (_loc)
                        {
                            try
                            {
                                _query = null;
                            }
                            catch { }
                        }
                    }

                }
                else
                {
                    //канал закрыт передача невозможна
                    //обавшение завершено, с паметром ошибкна
                    _read = false;
                    try { _query.OnErrChannel(new ErrChannel(focErrChannel.Open, "Передача невозможна, порт закрыт", null)); }
                    catch { }
                    lock (_loc)
                    {
                        try
                        {
                            _query = null;
                        }
                        catch { }
                    }
                }

                return true;
            }
            else return false;
        }

        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (_loc)
            {
                // Any received data, even data that is discarded, refreshes the activity time that
                // Query uses for its pre-send delay.
                _TimeEndActive = System.DateTime.Now;
            }
            if (_read)
            {
                try
                {
                    while (BytesToRead > 0)
                    {
                        //тут чтение с порта Bytes До получения ошибки
                        tempByteRead = (byte)ReadByte();
                        // If Reset cleared the query mid-stream, forwarding stops for later calls,
                        // but the rest of this batch is still read off the port.
                        if (_query == null) _read = false;
                        else
                        {
                            try
                            {
                                // A throw here only clears _read and leaves _query set, so the
                                // channel stays busy until the query raises Reset.
                                _query.NewByte(tempByteRead);
                            }
                            catch
                            {
                                //если возникли проблемы при работе Запроса такие как ошибка формата принятного пакета
                                //обрываю обработку
                                _read = false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _read = false; //обработка события новый байт прерывается
                    // Copying _query to a local keeps a Reset on another thread from nulling it
                    // between the check and the OnErrChannel call.
                    IQuery q = _query;
                    if (q != null)
                    {
                        q.OnErrChannel(new ErrChannel(focErrChannel.DataReceived, ex.Message, ex)); //высылаю событие ошибки
                        lock (_loc)
                        {
                            _query = null;
                        }
                    }
                }
            }
            else
            {
                try { DiscardInBuffer(); }catch {}
            }
        }

        void query_Reset(object sender, EventArgs e)
        {
            lock (_loc)
            {
                // This is the only path that frees the channel without an error being reported.
                _read = false;
                _query = null;
            }
        }

        [Browsable(false)]
        public int ReceivedBytesThreshold
        {
            get { return base.ReceivedBytesThreshold; }
            // The setter ignores the assigned value and always forces 1; because the property is
            // new rather than override, this applies only through a SerialCannel reference.
            set { base.ReceivedBytesThreshold = 1; }
        }

        #endregion
    }
}
