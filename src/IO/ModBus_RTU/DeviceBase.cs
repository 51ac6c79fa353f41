/*
 * Acts as a Modbus RTU master for one slave address. Each public F-method builds a request frame
 * and passes it to Query, which writes the address, function code and CRC, opens a QueryBase on
 * Channel and blocks until the reply ends or a computed wait runs out. Received bytes arrive
 * through the ReadByte event of CurrentQuery and drive a state machine in query_ReadByte. That
 * method frames address, function code and length-prefixed replies itself and hands other function
 * codes to an IExtHandler. Query and the handlers share _state, __count and _res under loc, and
 * the handlers signal _timeout to wake Query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU
{
    public class DeviceBase : System.ComponentModel.Component, IDevice, IDeviceModbusRTU
    {
        #region Const
        /// <summary>
        /// Passed as ResponseTime to the F-methods, -1 makes Query use the ResponseTime property
        /// instead of an explicit wait.
        /// </summary>
        public const int DEFAULT_RESPONSE_TIME = -1;
        /// <summary>
        /// Default extra wait in milliseconds, applied by init and added by Query on top of the
        /// transmit times.
        /// </summary>
        public const int RESPONSE_TIME = 40;
        /// <summary>
        /// 0xA001, the reflected polynomial of the CRC-16 used by Modbus RTU, applied bit by bit in
        /// getCRC.
        /// </summary>
        protected const UInt16 MASK_CRC = 40961;
        #endregion
        #region immutable states
        /// <summary>
        /// Request in flight, read and written under loc through CurrentQuery; while it is not
        /// null, Query answers Busy.
        /// </summary>
        protected IQuery _CurrentQuery;
        /// <summary>
        /// Lock shared by Query and the event handlers, guarding _state, __count, _res and
        /// _CurrentQuery between the calling thread and whichever thread raises the reply events.
        /// </summary>
        protected object loc = new object();
        #endregion
        #region mutable states
        /// <summary>
        /// When true, query_ReadByte ignores every received byte, since a broadcast gets no reply.
        /// </summary>
        protected Boolean _broadcast = false;
        /// <summary>
        /// Total reply length in bytes once known from byte 3 or from a handler, otherwise the
        /// position set by the address or error paths; it is also the span that the CRC check and
        /// the result cover.
        /// </summary>
        protected int __count = 0;
        protected UInt16 _CRC;
        /// <summary>
        /// Parser state: qr while a normal reply is expected, errRTU during an exception reply, one
        /// of the end states once the reply is finished, free between requests.
        /// </summary>
        protected StatesQr _state = StatesQr.free;
        /// <summary>
        /// Signalled by the handlers when a reply reaches an end state; Query waits on it with the
        /// computed timeout, and auto-reset means each Set releases one wait.
        /// </summary>
        protected System.Threading.AutoResetEvent _timeout = new System.Threading.AutoResetEvent(false);
        /// <summary>
        /// Function code the reply must carry in byte 2.
        /// </summary>
        protected byte _fn;
        /// <summary>
        /// Result returned by Query for the current request; initState presets it to NoAnswer so a
        /// silent device reports that, and the handlers replace it.
        /// </summary>
        protected FunctionResult _res;
        /// <summary>
        /// Parser for reply bytes 3 onward of function codes that query_ReadByte does not frame
        /// itself; if it is null, such a reply throws NotImplementedException.
        /// </summary>
        protected IExtHandler _ExtHandler;
        private byte _Address = 1;
        #endregion
        #region P_1 Конструкторы и инициализация
        public DeviceBase()
        {
            init();

        }

        /// <summary>
        /// Assigns the defaults at run time; the DefaultValue attributes only describe them to
        /// designers and assign nothing.
        /// </summary>
        protected void init()
        {
            ResponseTime = RESPONSE_TIME;
            LogFunction= false;
        }
        #endregion
        #region P_2 Свойства

        /// <summary>
        /// Transport that sends the request; its Frame and Speed feed every timing value, so it
        /// must be set before any F-method runs.
        /// </summary>
        public IChannel Channel
        {
            get;
            set;
        }

        /// <summary>
        /// When true, each F-method stores its result in the matching D property.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public Boolean LogFunction
        {
            get;
            set;
        }

        /// <summary>
        /// Slave address written into every non-broadcast request and compared with byte 1 of each
        /// reply; 0 is rejected here because broadcasts are selected by a flag in Query.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((byte)1)]
        public byte Address
        {
            get
            {
                return _Address;
            }
            set
            {
                if ((value < 1) || (value > 247)) throw new AddressRangeException("Адрес устройства вне допустимого диапазона для протокола Modbus RTU (1 – 247)");
                _Address = value;
            }
        }

        /// <summary>
        /// Last result of F01, recorded only while LogFunction is true; every other D property does
        /// the same for its own function.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public FunctionResult D01 { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D02 { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D03 { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D04 { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D05 { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D06 { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D0F { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D10 { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D11 { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D14 { get; private set; }

        [System.ComponentModel.Browsable(false)]
        public FunctionResult D15 { get; private set; }

        /// <summary>
        /// Milliseconds added to the wait after the transmit times whenever an F-method is called
        /// with DEFAULT_RESPONSE_TIME.
        /// </summary>
        [System.ComponentModel.DefaultValue(40)]
        [System.ComponentModel.Browsable(true)]
        public int ResponseTime
        {
            get;
            set;
        }

        /// <summary>
        /// Setting a non-null query subscribes the three reply handlers to its events; Query and
        /// query_Reset are the only writers.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IQuery CurrentQuery
        {
            get
            {
                lock (loc)
                {
                    return _CurrentQuery;
                }
            }

            protected set
            {
                lock (loc)
                {
                    _CurrentQuery = value;
                    if (_CurrentQuery != null)
                    {
                        _CurrentQuery.ReadByte += new NewByteEventHandler(query_ReadByte);
                        _CurrentQuery.ErrChannel += new ErrChannelEventHandler(query_ErrChannel);
                        _CurrentQuery.Reset += new EventHandler(query_Reset);
                    }
                }
            }
        }
        /// <summary>
        /// Per-byte time unit for all waits, 1000 × Channel.Frame / Channel.Speed; for example,
        /// Frame 11 and Speed 9600 give about 1.146 ms.
        /// </summary>
        protected double timeFrame { get { return 1000.0 * Channel.Frame / Channel.Speed; } }
        /// <summary>
        /// The 3.5- and 1.5-character gaps of Modbus RTU framing; with the example above, delay3x5
        /// is about 4.01 ms.
        /// </summary>
        protected double delay3x5 { get { return 3.5 * timeFrame; } }
        protected double delay1x5 { get { return 1.5 * timeFrame; } }
        /// <summary>
        /// Whole milliseconds of the 3.5-character gap, never below 1, so 4.01 gives 4; QueryBase
        /// receives it as its start delay.
        /// </summary>
        protected int delayStart { get { if (delay3x5 > 1.0) return (int)delay3x5; else return 1; } }
        #endregion
        #region P_3 методы и функции
        /// <summary>
        /// Folds one byte into a running CRC-16, least significant bit first. For each of the 8
        /// bits it XORs the low bits of data and CRC, shifts both right, and XORs in MASK_CRC when
        /// that bit was 1.
        /// </summary>
        protected UInt16 getCRC(byte b, UInt16 crc)
        {
            byte i;
            int n = 0;
            while (n <= 7)
            {

                i = (byte)((b & 0x01) ^ (crc & 0x0001));
                b >>= 1;
                crc >>= 1;
                if (i == 1) crc ^= MASK_CRC;
                n++;
            }
            return crc;
        }

        /// <summary>
        /// Runs from index ofset up to, but not including, index count, so count is an end index
        /// and not a length. It starts at 0xFFFF, and over a whole frame including its two CRC
        /// bytes an intact frame yields 0, which query_ReadByte relies on.
        /// </summary>
        protected UInt16 getCRC(byte[] bytes, int ofset, int count)
        {
            UInt16 crc = 0xffff;
            for (int i = ofset; i < count; i++)
            {
                crc = getCRC(bytes[i], crc);
            }
            return crc;
        }

        /// <summary>
        /// Computes the CRC with the same loop, then stores it low byte first at count and count +
        /// 1. Callers pass data.Length - 2, so the two trailing slots of each request receive it.
        /// </summary>
        protected void AddCRC(byte[] bytes, int ofset, int count)
        {
            UInt16 crc = 0xffff;
            for (int i = ofset; i < count; i++)
            {
                crc = getCRC(bytes[i], crc);
            }
            bytes[count] = (byte)(crc & 0xff);
            bytes[count + 1] = (byte)(crc >> 8);
        }

        /// <summary>
        /// Prepares for a new request: parser free, no broadcast, nothing counted, result NoAnswer.
        /// </summary>
        protected void initState()
        {
            _state = StatesQr.free;
            _broadcast = false;
            _CRC = 0xffff;
            __count = 0;
            _res = new FunctionResult(FunctionResults.NoAnswer);
        }
        #endregion
        #region P_4 обработчики событий
        /// <summary>
        /// Handles one received byte, where e.n is its 1-based position and e.b its value. Bytes
        /// are parsed only in qr or errRTU. Once an end state is reached, the CRC over the first
        /// __count bytes of CurrentQuery.Response is checked, _res is built and _timeout is
        /// released.
        /// </summary>
        protected virtual void query_ReadByte(object sender, NewByteEventArgs e)
        {
            if (!_broadcast)
            {
                lock (loc)
                {
                    if ((_state == StatesQr.qr) || (_state == StatesQr.errRTU))
                    {
                        switch (e.n)
                        {
                            case 1:
                                // A reply from another address ends parsing as a byte error.
                                if (e.b != Address) _state = StatesQr.endErrBytes;
                                __count = e.n;
                                break;

                            case 2:
                                if (e.b != _fn)
                                {
                                    if (e.b == (_fn | 0x80))//Ответ содержит код ошибки
                                    {
                                        // An exception reply is always 5 bytes: address, function,
                                        // exception code and two CRC bytes.
                                        __count = 5; _state = StatesQr.errRTU;
                                    }
                                    else//На входе не верный код функции
                                    {
                                        __count = 2; _state = StatesQr.endErrBytes;
                                    }
                                }
                                break;
                            default: if (_state == StatesQr.errRTU)
                                {
                                    if (e.n == 5) _state = StatesQr.endErrRTU;
                                }
                                else
                                {
                                    switch (_fn)
                                    {
                                        case 1: //F01
                                        case 2: //F02
                                        case 3: //F03
                                        case 4: //F04
                                        case 17://F11
                                        case 20://F14

                                            // For these read functions byte 3 is the data byte
                                            // count, so the frame adds address, function, count
                                            // and two CRC bytes to it; for example, F03 for 2
                                            // registers sends 4 and the frame ends at byte 9.
                                            if (e.n == 3) __count = (int)e.b + 5;
                                            else if (e.n == __count) _state = StatesQr.end;
                                            break;

                                        case 5:
                                        case 7:	//F07	Чтение Кодов Состояния Устройства -
                                        case 8:	//F08	Диагностика
                                        case 9:	//F09	Пользовательское разрешение чтения идентификатора (RU SK 560)
                                        case 10://F0A	Запрет сброса прибора (RU SK 560)
                                        case 11:	//F0B	Запрет сброса Параметров (ПНД) (RU SK 560)
                                        case 12:	//F0C	Запрет сброса Регистраторов (RU SK 560)
                                        case 13:	//F0D	Запрет изменения параметров конфигурирования (RU SK 560)
                                        case 14:	//F0E  	Запрет записи во FlashROM счетчиков и прочих параметров (RU SK 560)
                                        case 16:	//F10	До 100 Регистров
                                        case 18:	//F12	Сброс устройства
                                        case 19:	//F13	Чтение запроса устройства(F13)
                                        case 15://F0F
                                        case 21://F15
                                        default:
                                            // Every other function code is parsed by the handler
                                            // given to Query, which may move _state and __count;
                                            // without one, the byte throws.
                                            if (_ExtHandler == null) throw new NotImplementedException();
                                            _ExtHandler.NewByte(ref _state, ref __count, e.n, e.b);
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                } //lock

                // With the CRC appended low byte first, the CRC over the whole frame including
                // those bytes is 0 for an intact reply; any other value turns an end state into
                // endErrCRC.
                if ((_state == StatesQr.end) || (_state == StatesQr.endErrRTU)) if (getCRC( CurrentQuery.Response, 0, __count) != 0)
                    {
                        _state = StatesQr.endErrCRC;
                    }

                switch (_state)
                {
                    case StatesQr.end:
                        _res = new FunctionResult(FunctionResults.OKQuery, CurrentQuery.Response.Take(__count).ToArray());
                        _timeout.Set();
                        break;
                    case StatesQr.endErrRTU:
                        _res = new FunctionResult(FunctionResults.ErrModbys, CurrentQuery.Response.Take(__count).ToArray());
                        _timeout.Set();
                        break;
                    case StatesQr.endErrCRC:
                        _res = new FunctionResult(FunctionResults.ErrCRC, CurrentQuery.Response.Take(__count).ToArray());
                        _timeout.Set();
                        break;
                    case StatesQr.endErrBytes:
                        // A byte error has no known length, so the result carries the received
                        // buffer up to CurrentQuery.Length, capped at the buffer size.
                        int nr = CurrentQuery.Length;
                        if (nr > CurrentQuery.Response.Length) nr = CurrentQuery.Response.Length;
                        _res = new FunctionResult(FunctionResults.ErrBytes, CurrentQuery.Response.Take(nr).ToArray());
                        _timeout.Set();
                        break;
                    default: break;
                } //switch
            } //if(!_broadcast)
        }

        /// <summary>
        /// A channel error ends an active request with a result built from the error and wakes
        /// Query; the other end states are left as they are.
        /// </summary>
        protected virtual void query_ErrChannel(object sender, ErrChannelEventArgs e)
        {
            lock (loc)
            {
                if ((_state == StatesQr.qr) || (_state == StatesQr.errRTU))
                {
                    _state = StatesQr.endErrChannel;
                }
                if (_state == StatesQr.endErrChannel)
                {
                    _res = new FunctionResult(e.ErrChannel); _timeout.Set();
                }
            }//lock
        }

        /// <summary>
        /// This is the only path in this class that clears CurrentQuery, and until it runs every
        /// new Query returns Busy.
        /// </summary>
        protected virtual void query_Reset(object sender, EventArgs e)
        {
            CurrentQuery = null;
        }
        #endregion
        #region Methods
        /// <param name="fn">Код функции</param>
        protected virtual FunctionResult Query(byte fn, byte[] data, int lengthReceivedBytes, int time, IExtHandler extHandler = null, Boolean broadcast = false)
        {
            // Wait budget in milliseconds: request transmit time, plus time (or ResponseTime when
            // time is -1), plus reply transmit time unless broadcasting. For F03 of 10 registers
            // at 1.146 ms per byte this is 8 × 1.146 + 40 + 25 × 1.146 ≈ 77.8, so WaitOne gets 77.
            double delay = (double)data.Length * timeFrame; //Первоначальная задержка

            if (time > -1) delay += time; else delay += ResponseTime; //Добавка в задержку

            if (broadcast)//Если обращение к устройству с широковещательным адресом 
            {
                // Address 0 is the Modbus broadcast address; no reply comes back, so no reply time
                // is added.
                data[0] = 0x00;
            }
            else //Обрашение без широковещательного адрес
            {
                data[0] = Address;
                delay += (double)lengthReceivedBytes * timeFrame;
            }
            // The address and function code overwrite whatever the caller put in the first two
            // bytes, and the last two bytes always receive the CRC.
            data[1] = fn;
            AddCRC(data, 0, data.Length - 2);
            lock (loc)
            {
                // Only one request runs per device at a time; a second caller gets Busy at once
                // instead of waiting.
                if (CurrentQuery == null)//Если счетчик закончет предыдущие запросы то создаем новый запрос
                {
                    // Handler that query_ReadByte consults for function codes it does not frame
                    // itself.
                    _ExtHandler = extHandler;
                    CurrentQuery = new QueryBase(this, data, delayStart);
                }
                else return new FunctionResult(FunctionResults.Busy);//CurrentQuery существует но не закончил запрос
            }//lock

            lock (loc)
            {
                // The state becomes qr before Channel.Query, so bytes handled while sending are
                // accepted; in any other state query_ReadByte ignores them.
                initState();
                _fn = fn;
                _broadcast = broadcast;
                _state = StatesQr.qr;
            }//lock
            // Clears a signal left by an earlier request, so the wait below only ends for this
            // one.
            _timeout.Reset();

            // A false return ends the call with BusyChannel.
            if (Channel.Query(CurrentQuery))
            {
                if (_broadcast)
                {
                    CurrentQuery.EndRead();
                    _timeout.Set();
                    // No reply comes to a broadcast, so the call waits out the transmit time plus
                    // the 3.5-character gap and then reports OKQuery.
                    System.Threading.Thread.Sleep((int)(delay +delay3x5));

                    lock (loc) { _state = StatesQr.free; }//lock
                    return new FunctionResult(FunctionResults.OKQuery);
                }
                // The reply may already be complete when Channel.Query returns, in which case no
                // wait is needed.
                switch (_state)
                {
                    case StatesQr.endErrBytes:
                    case StatesQr.endErrRTU:
                    case StatesQr.end:
                    case StatesQr.endErrChannel:
                    case StatesQr.endErrCRC:
                        CurrentQuery.EndRead();
                        lock (loc) { _state = StatesQr.free; }//lock
                        return _res;

                    default:
                        // Returns early when a handler calls Set, otherwise after delay ms; a
                        // state that is still not an end state is then reported as NoAnswer.
                        _timeout.WaitOne((int)delay);
                        CurrentQuery.EndRead();
                        switch (_state)
                        {
                            case StatesQr.endErrBytes:
                            case StatesQr.endErrRTU:
                            case StatesQr.end:
                            case StatesQr.endErrChannel:
                            case StatesQr.endErrCRC:
                                lock (loc) { _state = StatesQr.free; }//lock
                                return _res;

                            default:
                                lock (loc) { _state = StatesQr.free; }//lock
                                return new FunctionResult(FunctionResults.NoAnswer);
                        } //switch
                } //switch
            }//if(S.Query(Q))
            else { CurrentQuery.EndRead(); return new FunctionResult(FunctionResults.BusyChannel); }
        }

        /// <summary>
        /// Внутренний универсальный метод запроса/ответ функций F01, F02, F03, F04
        /// </summary>
        /// <param name="fn">Код функции</param>
        /// <param name="address">Адрес первого запрашиваемого регистра</param>
        /// <param name="nRegisters">Количество регистров</param>
        /// <param name="lengthReceivedBytes">Количество байт ответа</param>
        protected virtual FunctionResult qrF01F02F03F04(byte fn, UInt16 address, UInt16 nRegisters, int lengthReceivedBytes, int ResponseTime)
        {
            // On a little-endian machine, index 1 of BitConverter.GetBytes is the high byte, so
            // the start and count go out high byte first. The frame is 8 bytes: address, function,
            // start, count and two CRC slots; lengthReceivedBytes only sizes the wait.
            byte[] AdrBytes = BitConverter.GetBytes(address);
            byte[] RegsBytes = BitConverter.GetBytes(nRegisters);
            return Query(fn,
                new byte[] {
                 Address,
                 fn,
                 AdrBytes[1],
                 AdrBytes[0],
                 RegsBytes[1],
                 RegsBytes[0],
                 0,
                 0
                }, lengthReceivedBytes, ResponseTime);
        }

        protected virtual FunctionResult SaveRegisters(byte fn, UInt16 addressFirstRegister, UInt16[] Values, int ResponseTime = DEFAULT_RESPONSE_TIME, Boolean broadcast = false)
        {

            // The frame has 7 header bytes (address, function, start, register count, byte count),
            // then two bytes per value with the high byte first, then 2 CRC slots; for example, 3
            // values give 15 bytes with byte count 6.
            byte[] AdrBytes = BitConverter.GetBytes(addressFirstRegister);
            byte[] RegsBytes = BitConverter.GetBytes((UInt16)Values.Length);
            byte[] Bytes = new byte[Values.Length * 2 + 9];

            Bytes[0] = Address;
            Bytes[1] = fn;
            Bytes[2] = AdrBytes[1];
            Bytes[3] = AdrBytes[0];
            Bytes[4] = RegsBytes[1];
            Bytes[5] = RegsBytes[0];
            Bytes[6] = (byte)(Values.Length * 2);

            byte[] valuebytes;
            for (int i = 0; i < Values.Length; i++)
            {
                valuebytes = BitConverter.GetBytes(Values[i]);
                Bytes[7 + i * 2] = valuebytes[1];
                Bytes[8 + i * 2] = valuebytes[0];
            }

            // The reply must echo address, function, start and count in 8 bytes with its CRC, and
            // HandlerIS compares bytes 3–6 against this template.
            return Query(fn, Bytes, 8, ResponseTime, new HandlerIS(new byte[] {
                 Address,
                 fn,
                 AdrBytes[1],
                 AdrBytes[0],
                 RegsBytes[1],
                 RegsBytes[0],
                 0,
                 0}), broadcast);
        }

        public FunctionResult F03(UInt16 Address, UInt16 NRegisters, int ResponseTime = DEFAULT_RESPONSE_TIME)
        {
            // Reply length used for the wait is 2 bytes per register plus 5; for example, 10
            // registers give 25.
            FunctionResult res = qrF01F02F03F04(3, Address, NRegisters, NRegisters * 2 + 5, ResponseTime);
            if (LogFunction) D03 = res;
            return res;
        }

        public FunctionResult F04(UInt16 Address, UInt16 NRegisters, int ResponseTime = DEFAULT_RESPONSE_TIME)
        {
            FunctionResult res = qrF01F02F03F04(4, Address, NRegisters, NRegisters * 2 + 5, ResponseTime);
            if (LogFunction) D04 = res;
            return res;
        }

        public FunctionResult F01(UInt16 Address, UInt16 NOuts, int ResponseTime = DEFAULT_RESPONSE_TIME)
        {
            // Wait estimate of NOuts / 8 + 6 bytes, so 10 coils give 7; the parsing itself uses
            // the byte count found in the reply.
            FunctionResult res = qrF01F02F03F04(1, Address, NOuts, NOuts / 8 + 6, ResponseTime);
            if (LogFunction) D01 = res;
            return res;
        }

        public FunctionResult F02(UInt16 Address, UInt16 NInputs, int ResponseTime = DEFAULT_RESPONSE_TIME)
        {
            FunctionResult res = qrF01F02F03F04(2, Address, NInputs, NInputs / 8 + 6, ResponseTime);
            if (LogFunction) D02 = res;
            return res;
        }

        public FunctionResult F05(UInt16 Address, UInt16 Value, int ResponseTime = DEFAULT_RESPONSE_TIME, Boolean broadcast = false)
        {
            // The request and the expected echo are the same 8 bytes apart from the CRC, and
            // HandlerIS checks the echoed coil address and value.
            byte[] AdrBytes = BitConverter.GetBytes(Address);
            byte[] ValueBytes = BitConverter.GetBytes(Value);
            FunctionResult res = Query(5,
                new byte[] {
                 this.Address,
                 5,
                 AdrBytes[1],
                 AdrBytes[0],
                 ValueBytes[1],
                 ValueBytes[0],
                 0,
                 0
                },
                8, ResponseTime,
                new HandlerIS(new byte[] {
                 this.Address,
                 5,
                 AdrBytes[1],
                 AdrBytes[0],
                 ValueBytes[1],
                 ValueBytes[0],
                 0,
                 0}), broadcast);
            if (LogFunction) D05 = res;
            return res;
        }

        public FunctionResult F05(UInt16 Address, Boolean Value, int ResponseTime = DEFAULT_RESPONSE_TIME, Boolean broadcast = false)
        {
            // 0xFF00 switches the coil on and 0 switches it off, the two values Modbus accepts for
            // function 5.
            if (Value) return F05(Address, (UInt16)0xFF00, ResponseTime, broadcast);
            else return F05(Address, (UInt16)0, ResponseTime, broadcast);
        }

        public FunctionResult F06(UInt16 Address, UInt16 Value, int ResponseTime = DEFAULT_RESPONSE_TIME, Boolean broadcast = false)
        {
            byte[] AdrBytes = BitConverter.GetBytes(Address);
            byte[] ValueBytes = BitConverter.GetBytes(Value);
            // Single-register write; the device echoes address and value, which HandlerIS checks
            // as in F05.
            FunctionResult res = Query(6,
                new byte[] {
                 this.Address,
                 6,
                 AdrBytes[1],
                 AdrBytes[0],
                 ValueBytes[1],
                 ValueBytes[0],
                 0,
                 0
                },
                8, ResponseTime,
                new HandlerIS(new byte[] {
                 this.Address,
                 6,
                 AdrBytes[1],
                 AdrBytes[0],
                 ValueBytes[1],
                 ValueBytes[0],
                 0,
                 0}), broadcast);
            if (LogFunction) D06 = res;
            return res;
        }

        public FunctionResult F10(UInt16 Address, UInt16[] Values, int ResponseTime = DEFAULT_RESPONSE_TIME, Boolean broadcast = false)
        {
            // Function 16 writes consecutive registers through SaveRegisters.
            FunctionResult res = SaveRegisters(16, Address, Values, ResponseTime, broadcast);
            if (LogFunction) D10 = res;
            return res;
        }

        public FunctionResult F0F(UInt16 Address, UInt16 Count, byte[] Values, int ResponseTime = DEFAULT_RESPONSE_TIME, Boolean broadcast = false)
        {
            byte[] AdrBytes = BitConverter.GetBytes(Address);
            byte[] CountBytes = BitConverter.GetBytes(Count);
            // Values are coil bits already packed into bytes and copied unchanged after the 7-byte
            // header; Count is the number of coils, and Values.Length is the byte count.
            byte[] Bytes = new byte[Values.Length + 9];
            Bytes[0] = this.Address;
            Bytes[1] = 15;
            Bytes[2] = AdrBytes[1];
            Bytes[3] = AdrBytes[0];
            Bytes[4] = CountBytes[1];
            Bytes[5] = CountBytes[0];
            Bytes[6] = (byte)Values.Length;
            Values.CopyTo(Bytes, 7);
            FunctionResult res = Query(15, Bytes, 8, ResponseTime, new HandlerIS(new byte[] {
                 this.Address,
                 15,
                 AdrBytes[1],
                 AdrBytes[0],
                 CountBytes[1],
                 CountBytes[0],
                 0,
                 0}), broadcast);
            if (LogFunction) D0F = res;
            return res;
        }

        public FunctionResult F15()
        {
            // The request is address, function 21, a 0 byte and 2 CRC slots; the reply must match
            // the template at byte 3 and end at byte 5.
            FunctionResult res = Query(21, new byte[] { Address, 21, 0, 0, 0 }, 5, DEFAULT_RESPONSE_TIME,
                new HandlerIS(new byte[] { Address, 21, 0, 0, 0 }));
            if (LogFunction) D15 = res;
            return res;
        }

        public FunctionResult F11(int ResponseTime = DEFAULT_RESPONSE_TIME)
        {
            // Four bytes: address, function 17 and two CRC slots; 256 only sizes the wait, and the
            // reply length comes from its byte 3.
            FunctionResult res = Query(17,
                new byte[] {
                 Address,
                 17,
                 0,
                 0
                },
                256, ResponseTime);
            if (LogFunction) D11 = res;
            return res;
        }

        public FunctionResult F14(F14Data[] request, int ResponseTime = DEFAULT_RESPONSE_TIME)
        {
            // Each F14Data adds 7 request bytes after the 3-byte header, and byte 2 holds their
            // total.
            byte[] Bytes = new byte[request.Length * 7 + 5];
            Bytes[0] = Address;
            Bytes[1] = 20;
            Bytes[2] = (byte)(request.Length * 7);

            int lengthReceivedBytes = 0;
            for (int i = 0; i < request.Length; i++)
            {
                request[i].Bytes.CopyTo(Bytes, i * 7 + 3);
                // Wait estimate per record is 2 bytes per register plus 2, then 5 for the frame;
                // two records of 3 give 8 + 8 + 5 = 21.
                lengthReceivedBytes += request[i].RecordLength * 2 + 2;
            }
            lengthReceivedBytes += 5;

            FunctionResult res = Query(20, Bytes, lengthReceivedBytes, ResponseTime);
            if (LogFunction) D14 = res;
            return res;
        }
        #endregion

        /// <summary>
        /// Frames replies that must repeat a known template; nByte is 1-based and only bytes 3
        /// onward arrive from query_ReadByte. Bytes up to the last two are compared with arg, the
        /// next-to-last is only counted, the last ends the reply so its CRC gets checked, and
        /// anything longer is a byte error. With an 8-byte template, bytes 3–6 are compared, 7 is
        /// counted and 8 ends the reply.
        /// </summary>
        protected class HandlerIS : IExtHandler
        {
            byte[] arg;
            public HandlerIS(byte[] bytes)
            {
                arg = bytes;
            }

            public void NewByte(ref StatesQr state, ref int bytesCount, int nByte, byte cyrByte)
            {
                if (nByte > arg.Length)
                {
                    state = StatesQr.endErrBytes;
                }
                else if (nByte <= arg.Length - 2)
                {
                    if (cyrByte != arg[nByte - 1]) state = StatesQr.endErrBytes;
                    bytesCount = nByte;
                }
                else if (nByte == arg.Length)
                {
                    state = StatesQr.end;
                    bytesCount = nByte;
                }
                else bytesCount = nByte;
            }
        }
    }
}
