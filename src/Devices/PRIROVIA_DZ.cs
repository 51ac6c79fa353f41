/*
 * Models one relay-protection device over Modbus RTU. The constructor builds every measurement,
 * ratio, discrete-signal, clock, protection-state and password object. Each public update method
 * then sends a register read and passes the raw reply to the nested objects that decode it.
 * Replies are whole frames: decoders skip a three-byte header (slave address, function code, byte
 * count), and length checks such as 113 bytes for 54 registers or 13 for 4 also count two CRC
 * bytes. Nested objects hold a back-reference to this device and send their own requests through
 * it, so construction must finish before any update runs. Read failures become a status on the
 * object being updated, a false return, or a silent skip.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;

using MONITOR_PRIROVIA_DZ.Ex.match;


namespace MONITOR_PRIROVIA_DZ.Devices
{
    public class PRIROVIA_DZ : MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.Device
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public PRIROVIA_DZ()
        {
            // Block mode starts on. In this mode AnalogValuesUpdate and ComplexValuesUpdate fetch
            // the whole 54-register measurement area in one request. Each value then takes its
            // part of that reply instead of reading its own registers.
            BlockAnalogValuesUpdate = true;
            RunTimeInfo = new clRunTimeInfo(this);
            // This call creates the ratio objects and fills both the analog and the complex
            // arrays. Until it has run, AnalogValues(), ComplexValues() and KTxUpdate see empty
            // arrays or null ratios, so it must stay ahead of any polling.
            initAnalogPropertis();
            initDiscreteSignals();
            initProtectionState();
            // The password object is bound to the configuration register named "$SET_PSWD" through
            // its mapPrm base.
            psw = new clsPsw(this);
        }

        #region Члены интерфейса, реализованные в классе

        /// <summary>
        ///  Идентификатор устройства  
        /// </summary>
        public const string ID_DEVICE = "PRIROVIA-DZ    ";

        /// <summary>
        /// Идентификатор устройства  
        /// </summary>
        public string IdDevice
        {
            get
            {
                // The trailing spaces are part of the value, so any equality comparison against
                // this identifier must include them.
                return ID_DEVICE;
            }
        }
        #endregion


        /// <summary>
        /// Информация об устройстве
        /// </summary>
        protected INFO _INFO = new INFO();

        /// <summary>
        /// Информация об устройстве
        /// </summary>
        [Browsable(false)]
        public INFO Info { get { return _INFO; } }

        /// <summary>
        /// запрос данных об устройстве
        /// </summary>
        public INFO getINFO()
        {
            // Reads 16 registers from 0xF200, whose bytes sit at indices 3..34 of the reply frame.
            // The result replaces _INFO on every call whatever the outcome, so Info always shows
            // the latest attempt. If the channel is busy and a previous reply was OK, that reply
            // is kept; if there was none, a default INFO is stored.
            INFO info = new INFO();
            FunctionResult res = F03(0xF200 /* 61952 */, 16);
            switch (res.Result)
            {
                case FunctionResults.Busy:
                case FunctionResults.BusyChannel:
                    // Only an earlier OK snapshot is copied. The copy constructor marks it Busy,
                    // so callers get the old fields together with a Busy status.
                    if (_INFO.Result == QueryResults.OK)
                        info = new INFO(_INFO);
                    break;
                case FunctionResults.ErrBytes:
                    info = new INFO("Из канала связи поступили данные, которые невозможно интерпретировать");
                    break;
                case FunctionResults.ErrChannel:
                    info = new INFO(res.ErrChannel.Message);
                    break;
                case FunctionResults.ErrCRC:
                    info = new INFO("Ошибка CRC");
                    break;
                case FunctionResults.ErrModbys:
                    info = new INFO(res.MessageErrorModbus);
                    break;
                case FunctionResults.NoAnswer:
                    info = new INFO(QueryResults.NoAnswer);
                    break;
                case FunctionResults.OKQuery:
                    // Register bytes come in big-endian pairs. Each version string is a register
                    // value divided by 100, e.g. bytes 0x01,0x2C give 300 and "3.00"; ToString
                    // uses the current culture, so the separator may be a comma. The device name
                    // is the 12 bytes from index 3, decoded with the system default code page.
                    // Bytes 15..24 become the modification code, and the serial number comes from
                    // dec2bin.to10 over the buffer starting at index 3.
                    info = new INFO(
                        (uint)dec2bin.to10(res.Data, 3, 0, 26), 
                        ((decimal)(res.Data[29] * 256 + res.Data[30]) / new decimal(100)).ToString("0.00"), 
                        ((decimal)(res.Data[31] * 256 + res.Data[32]) / new decimal(100)).ToString("0.00"), 
                        ((decimal)(res.Data[33] * 256 + res.Data[34]) / new decimal(100)).ToString("0.00"), 
                        System.Text.Encoding.Default.GetString(res.Data, 3, 12), 
                        defGetCODM(res.Data)
                        );
                    break;
            }

            _INFO = info;
            return info;
        }
        /// <summary>
        /// Builds a code of exactly ten characters from bytes 15..24, one character per byte. A
        /// byte inside the set allowed for its position is written as its decimal digit; anything
        /// else becomes '?'. Byte 15 accepts 1 or 5, byte 16 accepts 0..2, bytes 17 and 18 accept
        /// 1..4, byte 19 accepts 1 or 2, bytes 20..23 accept 0 or 1 and byte 24 accepts 5 or 6. For
        /// example, bytes 1,0,2,3,1,0,1,0,1,5 give "1023101015", and a 7 in byte 15 makes the code
        /// start with '?'.
        /// </summary>
        private string defGetCODM(byte[] bits)
        {
            string str = "";
            switch (bits[15])
            {
                case 1:
                case 5:
                    str += bits[15].ToString();
                    break;
                default:
                    str += "?";
                    break;
            }

            switch (bits[16])
            {
                case 0:
                case 1:
                case 2:
                    str += bits[16].ToString();
                    break;
                default:
                    str += "?";
                    break;
            }

            switch (bits[17])
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    str += bits[17].ToString();
                    break;
                default:
                    str += "?";
                    break;
            }

            switch (bits[18])
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    str += bits[18].ToString();
                    break;
                default:
                    str += "?";
                    break;
            }

            switch (bits[19])
            {
                case 1:
                case 2:
                    str += bits[19].ToString();
                    break;
                default:
                    str += "?";
                    break;
            }

            switch (bits[20])
            {
                case 0:
                case 1:
                    str += bits[20].ToString();
                    break;
                default:
                    str += "?";
                    break;
            }

            switch (bits[21])
            {
                case 0:
                case 1:
                    str += bits[21].ToString();
                    break;
                default:
                    str += "?";
                    break;
            }

            switch (bits[22])
            {
                case 0:
                case 1:
                    str += bits[22].ToString();
                    break;
                default:
                    str += "?";
                    break;
            }

            switch (bits[23])
            {
                case 0:
                case 1:
                    str += bits[23].ToString();
                    break;
                default:
                    str += "?";
                    break;
            }

            switch (bits[24])
            {
                case 5:
                case 6:
                    str += bits[24].ToString();
                    break;
                default:
                    str += '?';
                    break;
            }

            return str;
        }
        bool _InfoQuery;
        /// <summary>
        /// Флаг запроса Info ()
        /// </summary>                
        [Browsable(false)]
        public bool InfoQuery
        {
            get { return _InfoQuery; }
            set { _InfoQuery = value; }
        }

        /// <summary>
        /// Список аналоговых величин
        /// </summary>
        protected analogVal[] _analogValues = new analogVal[0];

        /// <summary>
        /// Список аналоговых величин
        /// </summary>
        public IAnalogValue[] AnalogValues() { return _analogValues; }

        /// <summary>
        /// Все IAnalogValue устройства добавляются в массив с помощью функции
        /// </summary>
        /// <param name="list">список аналоговых величин</param>
        /// <param name="analogValue">добавляемая аналоговая величина</param>
        /// <returns>Ссылка, на добавленую аналоговую величину</returns>
        protected IAnalogValue addAV(ref analogVal[] list, analogVal analogValue)
        {
            // Grows the array by one slot and appends, so every call reallocates and copies. The
            // order of calls fixes the order in which AnalogValues() lists the values and
            // AnalogValuesUpdate polls them. The parameter must be ref because Array.Resize puts a
            // new array instance into the caller's field.
            int index = list.Length;
            Array.Resize(ref list, index + 1);
            list[index] = analogValue;
            return list[index];
        }

        #region Измерения
        /// <summary>
        /// Holds the displayed measurements, each built from a magnitude, an optional angle and
        /// ratio references. initAnalogPropertis fills it once through addCV, and
        /// ComplexValuesUpdate walks it.
        /// </summary>
        protected complexValue[] _complexValues = new complexValue[0];

        /// <summary>
        /// Комплексная величина
        /// </summary>
        public IComplexValue[] ComplexValues()
        {
            return _complexValues;
        }

        /// <summary>
        /// Добавление комплексной величины в список
        /// </summary>
        /// <param name="cValue">ссылка на комплексную величину</param>
        protected void addCV(complexValue cValue)
        {
            // Uses the same grow-by-one append as addAV but always targets _complexValues. Call
            // order is the order in which ComplexValues() returns the values.
            int index = _complexValues.Length;
            Array.Resize(ref _complexValues, index + 1);
            _complexValues[index] = cValue;
        }

        /// <summary>
        /// Each measured quantity is exposed as a magnitude (Ia, Uab, Zab, ...) and, where one
        /// exists, an F-prefixed angle created with zero fractional digits. The setters are
        /// protected, so only initAnalogPropertis assigns them. Browsable(false) hides these
        /// properties from a PropertyGrid.
        /// </summary>
        [Browsable(false)]
        public IAnalogValue Ia { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FIa { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Ib { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FIb { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Ic { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FIc { get; protected set; }

        [Browsable(false)]
        public IAnalogValue I3oр { get; protected set; }

        [Browsable(false)]
        public IAnalogValue F3Ioр { get; protected set; }

        /// <summary>
        /// I1, I2 and I2diwI1 have no angle register, so their complex values are built with a null
        /// angle.
        /// </summary>
        [Browsable(false)]
        public IAnalogValue I1 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue I2 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue I2diwI1  { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Uab { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FUab { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Ubc { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FUbc { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Uca { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FUca { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Ua { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FUa { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Ub { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FUb { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Uc { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FUc { get; protected set; }

        [Browsable(false)]
        public IAnalogValue U30 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue F3U0 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Uad { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FUad { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Ubnn { get; protected set; }

        [Browsable(false)]
        public IAnalogValue U1 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue U2 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Zab { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FZab { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Zbc { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FZbc { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Zca { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FZca { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Za0 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FZa0 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Zb0 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FZb0 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Zc0 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue FZc0 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue Zp_0p{ get; protected set; }

        [Browsable(false)]
        public IAnalogValue FZp_0p { get; protected set; }

        /// <summary>
        /// The four ratios live at 0xF210..0xF213 but are not added to _analogValues, so the
        /// measurement poll never touches them. KTxUpdate refreshes them, and ComplexValuesUpdate
        /// passes its ratio reply to the complex values.
        /// </summary>
        [Browsable(false)]
        public IAnalogValue KTT { get; protected set; }

        [Browsable(false)]
        public IAnalogValue KTT0 { get; protected set; }

        [Browsable(false)]
        public IAnalogValue KTN { get; protected set; }

        [Browsable(false)]
        public IAnalogValue KTN0 { get; protected set; }

        /// <summary>
        /// Общая инициализация свойств
        /// </summary>
        protected void initAnalogPropertis()
        {
            // The ratios are created first because the complex values below take them as
            // references; creating them later would pass null. Every analogVal gets parent = this
            // so its own upbate can send requests through this device.
            KTT = new analogVal("Коэф.трансф. Kтт", 0xF210, 1, 2, 0, "0") { parent = this };
            KTT0 = new analogVal("Коэф.трансф. Kтт0", 0xF211, 1, 2, 0, "0") { parent = this };
            KTN = new analogVal("Коэф.трансф. Kтн", 0xF212, 1, 2, 0, "0") { parent = this };
            KTN0 = new analogVal("Коэф.трансф. Kтн0", 0xF213, 1, 2, 0, "0") { parent = this };
            // The arguments are name, register address, register count, base length, fractional
            // digits and display format, in the order the analogVal constructor declares.
            // Addresses run from 0xF100 to 0xF134, inside the 54-register block (0xF100..0xF135)
            // that block mode reads. A new value outside that range would need a larger block and
            // a new expected length of 3 + 2 × registers + 2.
            Ia = addAV(ref _analogValues, new analogVal("Ia", 0xF100, 1, 2, 1, "0.00") { parent = this });
            FIa = addAV(ref _analogValues, new analogVal("Угол Ia", 0xF101, 1, 2, 0, "0") { parent = this });
            Ib = addAV(ref _analogValues, new analogVal("Ib", 0xF102, 1, 2, 1, "0.00") { parent = this });
            FIb = addAV(ref _analogValues, new analogVal("Угол Ib", 0xF103, 1, 2, 0, "0") { parent = this });
            Ic = addAV(ref _analogValues, new analogVal("Ic", 0xF104, 1, 2, 1, "0.00") { parent = this });
            FIc = addAV(ref _analogValues, new analogVal("Угол Ic", 0xF105, 1, 2, 0, "0") { parent = this });
            I3oр = addAV(ref _analogValues, new analogVal("3Ioр", 0xF106, 1, 2, 1, "0.00") { parent = this });
            F3Ioр = addAV(ref _analogValues, new analogVal("Угол 3Ioр", 0xF107, 1, 2, 0, "0") { parent = this });
            I1 = addAV(ref _analogValues, new analogVal("I1", 0xF108, 1, 2, 1, "0.00") { parent = this });
            I2 = addAV(ref _analogValues, new analogVal("I2", 0xF109, 1, 2, 1, "0.00") { parent = this });
            I2diwI1 = addAV(ref _analogValues, new analogVal("I2/I1", 0xF10A, 1, 2, 1, "0.00") { parent = this });
            Uab = addAV(ref _analogValues, new analogVal("Uab", 0xF10B, 1, 2, 1, "0.00") { parent = this });
            FUab = addAV(ref _analogValues, new analogVal("Угол Uab", 0xF10C, 1, 2, 0, "0") { parent = this });
            Ubc = addAV(ref _analogValues, new analogVal("Ubc", 0xF10D, 1, 2, 1, "0.00") { parent = this });
            FUbc = addAV(ref _analogValues, new analogVal("Угол Ubc", 0xF10E, 1, 2, 0, "0") { parent = this });
            Uca = addAV(ref _analogValues, new analogVal("Uca", 0xF10F, 1, 2, 1, "0.00") { parent = this });
            FUca = addAV(ref _analogValues, new analogVal("Угол Uca", 0xF110, 1, 2, 0, "0") { parent = this });
            Ua = addAV(ref _analogValues, new analogVal("Ua", 0xF111, 1, 2, 1, "0.00") { parent = this });
            FUa = addAV(ref _analogValues, new analogVal("Угол Ua", 0xF112, 1, 2, 0, "0") { parent = this });
            Ub = addAV(ref _analogValues, new analogVal("Ub", 0xF113, 1, 2, 1, "0.00") { parent = this });
            FUb = addAV(ref _analogValues, new analogVal("Угол Ub", 0xF114, 1, 2, 0, "0") { parent = this });
            Uc = addAV(ref _analogValues, new analogVal("Uc", 0xF115, 1, 2, 1, "0.00") { parent = this });
            FUc = addAV(ref _analogValues, new analogVal("Угол Uc", 0xF116, 1, 2, 0, "0") { parent = this });
            // Values such as 3U0, Uaд and the Z group take two registers and base length 3. The
            // next address therefore moves on by two: 3U0 occupies 0xF117..0xF118, and its angle
            // is at 0xF119.
            U30 = addAV(ref _analogValues, new analogVal("3U0", 0xF117, 2, 3, 1, "0.00") { parent = this });
            F3U0 = addAV(ref _analogValues, new analogVal("Угол 3U0", 0xF119, 1, 2, 0, "0") { parent = this });
            Uad = addAV(ref _analogValues, new analogVal("Uaд", 0xF11A, 2, 3, 1, "0.00") { parent = this });
            FUad = addAV(ref _analogValues, new analogVal("Угол Uад", 0xF11C, 1, 2, 0, "0") { parent = this });
            Ubnn = addAV(ref _analogValues, new analogVal("Uбнн", 0xF11D, 1, 2, 1, "0.00") { parent = this });
            U1 = addAV(ref _analogValues, new analogVal("U1", 0xF11E, 1, 2, 1, "0.00") { parent = this });
            U2 = addAV(ref _analogValues, new analogVal("U2", 0xF11F, 1, 2, 1, "0.00") { parent = this });
            Zab = addAV(ref _analogValues, new analogVal("Zab", 0xF120, 2, 3, 1, "0.00") { parent = this });
            FZab = addAV(ref _analogValues, new analogVal("Угол Zab", 0xF122, 1, 2, 0, "0") { parent = this });
            Zbc = addAV(ref _analogValues, new analogVal("Zbc", 0xF123, 2, 3, 1, "0.00") { parent = this });
            FZbc = addAV(ref _analogValues, new analogVal("Угол Zbc", 0xF125, 1, 2, 0, "0") { parent = this });
            Zca = addAV(ref _analogValues, new analogVal("Zca", 0xF126, 2, 3, 1, "0.00") { parent = this });
            FZca = addAV(ref _analogValues, new analogVal("Угол Zca", 0xF128, 1, 2, 0, "0") { parent = this });
            Za0 = addAV(ref _analogValues, new analogVal("Za0", 0xF129, 2, 3, 1, "0.00") { parent = this });
            FZa0 = addAV(ref _analogValues, new analogVal("Угол Za0", 0xF12B, 1, 2, 0, "0") { parent = this });
            Zb0 = addAV(ref _analogValues, new analogVal("Zb0", 0xF12C, 2, 3, 1, "0.00") { parent = this });
            FZb0 = addAV(ref _analogValues, new analogVal("Угол Zb0", 0xF12E, 1, 2, 0, "0") { parent = this });
            Zc0 = addAV(ref _analogValues, new analogVal("Zc0", 0xF12F, 2, 3, 1, "0.00") { parent = this });
            FZc0 = addAV(ref _analogValues, new analogVal("Угол Zc0", 0xF131, 1, 2, 0, "0") { parent = this });
            Zp_0p = addAV(ref _analogValues, new analogVal("Zp_0p", 0xF132, 2, 3, 1, "0.00") { parent = this });
            FZp_0p = addAV(ref _analogValues, new analogVal("Угол Zp_0p", 0xF134, 1, 2, 0, "0") { parent = this });
            // Currents scale by KTT. Voltages scale by KTN, except 3Uo and Uад, which use KTN0.
            // The factor 0.001 is the step between the A/V formats and the kA/kV formats. Group 0
            // holds the phase values and the phase-to-zero impedances; group 1 holds the residual
            // and sequence values, I2/I1, Uбнн and Z 0-p; group 2 holds the line-to-line values.
            addCV(new complexValue(aMagnitudeTypes.I, "I A", Ia, FIa, "0.00 А", "0.000 кА", KTT, complexValue.operation.none, null, 0.001F) { Group = 0, Color = System.Drawing.Color.Red });
            addCV(new complexValue(aMagnitudeTypes.I, "I B", Ib, FIb, "0.00 А", "0.000 кА", KTT, complexValue.operation.none, null, 0.001F) { Group = 0, Color = System.Drawing.Color.Red });
            addCV(new complexValue(aMagnitudeTypes.I, "I C", Ic, FIc, "0.00 А", "0.000 кА", KTT, complexValue.operation.none, null, 0.001F) { Group = 0, Color = System.Drawing.Color.Red });
            addCV(new complexValue(aMagnitudeTypes.I, "3 I-0", I3oр, F3Ioр, "0.00 А", "0.000 кА", KTT, complexValue.operation.none, null, 0.001F) { Group = 1, Color = System.Drawing.Color.Red });
            addCV(new complexValue(aMagnitudeTypes.I, "I 1", I1, null, "0.00 А", "0.000 кА", KTT, complexValue.operation.none, null, 0.001F) { Group = 1, Color = System.Drawing.Color.Red });
            addCV(new complexValue(aMagnitudeTypes.I, "I 2", I2, null, "0.00 А", "0.000 кА", KTT, complexValue.operation.none, null, 0.001F) { Group = 1, Color = System.Drawing.Color.Red });
            // I2/I1 is a plain ratio, so it has no transformer ratio and uses the same format in
            // both modes.
            addCV(new complexValue(aMagnitudeTypes.I, "I2 / I1", I2diwI1, null, "0.000", "0.000", null, complexValue.operation.none, null, 0.001F) { Group = 1, Color = System.Drawing.Color.Red });
            // The three phase voltages are kept in locals because the line-to-line values below
            // point to them through BaseHome and BaseEnd. They must therefore be created before
            // those values.
            complexValue Uaн = new complexValue(aMagnitudeTypes.U, "U A-N", Ua, FUa, "0.00 В", "0.000 кВ", KTN, complexValue.operation.none, null, 0.001F) { Group = 0, Color = System.Drawing.Color.Blue};
            addCV(Uaн);
            complexValue Ubн = new complexValue(aMagnitudeTypes.U, "U B-N", Ub, FUb, "0.00 В", "0.000 кВ", KTN, complexValue.operation.none, null, 0.001F) { Group = 0, Color = System.Drawing.Color.Blue};
            addCV(Ubн);
            complexValue Ucн = new complexValue(aMagnitudeTypes.U, "U C-N", Uc, FUc, "0.00 В", "0.000 кВ", KTN, complexValue.operation.none, null, 0.001F) { Group = 0, Color = System.Drawing.Color.Blue};
            addCV(Ucн);
            // U A-B uses U B-N as BaseHome and U A-N as BaseEnd. The other two follow the same
            // pattern: B-C uses C-N and B-N, and C-A uses A-N and C-N.
            addCV(new complexValue(aMagnitudeTypes.U, "U A-B", Uab, FUab, "0.00 В", "0.000 кВ", KTN, complexValue.operation.none, null, 0.001F) { Group = 2, Color = System.Drawing.Color.Blue, BaseHome = Ubн, BaseEnd = Uaн });
            addCV(new complexValue(aMagnitudeTypes.U, "U B-C", Ubc, FUbc, "0.00 В", "0.000 кВ", KTN, complexValue.operation.none, null, 0.001F) { Group = 2, Color = System.Drawing.Color.Blue, BaseHome = Ucн, BaseEnd = Ubн });
            addCV(new complexValue(aMagnitudeTypes.U, "U C-A", Uca, FUca, "0.00 В", "0.000 кВ", KTN, complexValue.operation.none, null, 0.001F) { Group = 2, Color = System.Drawing.Color.Blue, BaseHome = Uaн, BaseEnd = Ucн });
            addCV(new complexValue(aMagnitudeTypes.U, "3Uo", U30, F3U0, "0.00 В", "0.000 кВ", KTN0, complexValue.operation.none, null, 0.001F) { Group = 1, Color = System.Drawing.Color.Blue});
            addCV(new complexValue(aMagnitudeTypes.U, "Uад", Uad, FUad, "0.00 В", "0.000 кВ", KTN0, complexValue.operation.none, null, 0.001F) { Group = 1, Color = System.Drawing.Color.Blue});
            addCV(new complexValue(aMagnitudeTypes.U, "U1", U1, null, "0.00 В", "0.000 кВ", KTN, complexValue.operation.none, null, 0.001F) { Group = 1, Color = System.Drawing.Color.Blue});
            addCV(new complexValue(aMagnitudeTypes.U, "U2", U2, null, "0.00 В", "0.000 кВ", KTN, complexValue.operation.none, null, 0.001F) { Group = 1, Color = System.Drawing.Color.Blue});
            // Uбнн has no ratio and shows volts in both formats.
            addCV(new complexValue(aMagnitudeTypes.U, "Uбнн", Ubnn, null, "0.00 В", "0.00 В", null, complexValue.operation.none, null, 0.001F) { Group = 1, Color = System.Drawing.Color.Blue});
            // Impedances get KTN with operation.div and KTT, a factor of 1, and the same ohm
            // format in both modes. Z 0-p uses KTN0 instead of KTN.
            addCV(new complexValue(aMagnitudeTypes.Z, "Z A-B", Zab, FZab, "0.000 Ом", "0.000 Ом", KTN, complexValue.operation.div, KTT, 1F) { Group = 2, Color = System.Drawing.Color.Black});
            addCV(new complexValue(aMagnitudeTypes.Z, "Z B-C", Zbc, FZbc, "0.000 Ом", "0.000 Ом", KTN, complexValue.operation.div, KTT, 1F) { Group = 2, Color = System.Drawing.Color.Black});
            addCV(new complexValue(aMagnitudeTypes.Z, "Z C-A", Zca, FZca, "0.000 Ом", "0.000 Ом", KTN, complexValue.operation.div, KTT, 1F) { Group = 2, Color = System.Drawing.Color.Black});
            addCV(new complexValue(aMagnitudeTypes.Z, "Z A-0", Za0, FZa0, "0.000 Ом", "0.000 Ом", KTN, complexValue.operation.div, KTT, 1F) { Group = 0, Color = System.Drawing.Color.Black});
            addCV(new complexValue(aMagnitudeTypes.Z, "Z B-0", Zb0, FZb0, "0.000 Ом", "0.000 Ом", KTN, complexValue.operation.div, KTT, 1F) { Group = 0, Color = System.Drawing.Color.Black});
            addCV(new complexValue(aMagnitudeTypes.Z, "Z C-0", Zc0, FZc0, "0.000 Ом", "0.000 Ом", KTN, complexValue.operation.div, KTT, 1F) { Group = 0, Color = System.Drawing.Color.Black});
            
            addCV(new complexValue(aMagnitudeTypes.Z, "Z 0-p", Zp_0p, FZp_0p, "0.000 Ом", "0.000 Ом", KTN0, complexValue.operation.div, KTT, 1F) { Group = 1, Color = System.Drawing.Color.Black});
        }

        /// <summary>
        /// Chooses the polling strategy for both update methods. True means the 54-register block
        /// at 0xF100 is read and shared; false means each value sends its own request. The
        /// constructor sets it to true.
        /// </summary>
        public bool BlockAnalogValuesUpdate { get; set; }
        /// <summary>
        /// Обновляет данные измерений
        /// </summary>
        public void AnalogValuesUpdate()
        {
            
            FunctionResult res;
            // The block read sits inside the loop, so in block mode each of the 44 values gets its
            // own fresh copy of the whole 54-register area. When the flag is off, each value reads
            // only its own registers through analogVal.upbate.
            foreach (analogVal analogValue in _analogValues)
            {
                if (BlockAnalogValuesUpdate)
                {
                    res = F03(0xF100, 54);
                    if (res.Result == FunctionResults.OKQuery)
                    {
                        // A null reply or one of any length other than 113 bytes (3 header + 108
                        // data + 2 CRC) is turned into ErrBytes before the value sees it. Values
                        // therefore never index into a short buffer.
                        if (res.Data == null)
                        {
                            res = new FunctionResult(FunctionResults.ErrBytes);
                        }
                        else if (res.Data.Length != 113)
                        {
                            res = new FunctionResult(FunctionResults.ErrBytes);
                        }
                    }
                    // 0xF100 is passed as the register address at which the reply starts.
                    analogValue.upbate(res, 0xF100);
                }
                else
                    analogValue.upbate();
            }
        }

        /// <summary>
        /// Обновляет данные комплексных измерений
        /// </summary>
        public bool ComplexValuesUpdate()
        {
            // Returns true when at least one complex value is Visible. In per-value mode only
            // visible values are refreshed, each with its own requests. In block mode nothing is
            // read unless something is visible. Then one measurement block is read, plus the ratio
            // block when some value is Primary and the measurements came back OK. Every complex
            // value, visible or not, is then updated from those shared replies.
            bool Visib = false;
            if (!BlockAnalogValuesUpdate )
            {
                #region ОПРОС КЗЛ
                foreach (IComplexValue current in _complexValues)
                {
                    if (current.Visible)
                    {
                        current.upbate();
                        Visib = true;
                    }
                }
                #endregion
            }
            else
            {
                #region ЕСЛИ НЕТ ПИТАНИЯ НА НУ ОПРАШИВАТЬ КЗЛ
                bool Prim = false;
                foreach (IComplexValue current in _complexValues)
                {
                    if (current.Visible)
                        Visib = true;
                    if (current.Primary)
                        Prim = true;
                }
                if (Visib)
                {
                    // Измерения значений аналоговых сигналов
                    FunctionResult resOAP = F03(0xF100, 54);
                    if (resOAP.Result == FunctionResults.OKQuery)
                    {
                        if (resOAP.Data == null)
                            resOAP = new FunctionResult(FunctionResults.ErrBytes);
                        else if (resOAP.Data.Length != 113)
                            resOAP = new FunctionResult(FunctionResults.ErrBytes);
                    }
                    // When the ratios are not read, the complex values receive this default
                    // FunctionResult in place of a reply.
                    FunctionResult resKTx = new FunctionResult();
                    if (Prim && resOAP.Result == FunctionResults.OKQuery)
                    {
                        // коэффициенты трансформации
                        resKTx = F03(0xF210, 4);
                        if (resKTx.Result == FunctionResults.OKQuery)
                        {
                            if (resKTx.Data == null)
                                resKTx = new FunctionResult(FunctionResults.ErrBytes);
                            else if (resKTx.Data.Length != 13)
                                resKTx = new FunctionResult(FunctionResults.ErrBytes);
                        }
                    }
                    foreach (complexValue current in _complexValues)
                    {
                        current.upbate(
                            resOAP, 0xF100,
                            resKTx, 0xF210
                        );
                    }
                }
                #endregion
            }
            return Visib;
        }

        /// <summary>
        /// Обновляет данные по коэфиициентам трансформации
        /// </summary>
        public bool KTxUpdate()
        {
            // Returns true only when the 4-register ratio reply arrives complete (13 bytes). On
            // any failure the four ratio values stay as they were. All four are fed the same reply
            // together with its start address, 0xF210.
            bool overOK = false;
            FunctionResult resKTx = new FunctionResult();
            // коэффициенты трансформации
            resKTx = F03(0xF210, 4);
            if (resKTx.Result == FunctionResults.OKQuery)
            {
                if (resKTx.Data == null)
                    resKTx = new FunctionResult(FunctionResults.ErrBytes);
                else if (resKTx.Data.Length != 13)
                        resKTx = new FunctionResult(FunctionResults.ErrBytes);
                else
                {
                    KTN.upbate(resKTx, 0xF210);
                    KTN0.upbate(resKTx, 0xF210);
                    KTT.upbate(resKTx, 0xF210);
                    KTT0.upbate(resKTx, 0xF210);
                    overOK = true;
                }
            }
            return overOK;
        }
        #endregion

        #region Дискретные сигналы

        /// <summary>
        /// Дискретные сигналы устройства
        /// </summary>
        [Browsable(false)]
        public IStatusDiscreteSignals DiscreteSignals { get; protected set; }

        /// <summary>
        /// Инициализация дискретных сигналов
        /// </summary>
        private void initDiscreteSignals()
        {
            // parent is set through an object initializer, which runs after the
            // StatusDiscreteSignals constructor has built its group list. The parent setter can
            // therefore pass the device down to every group.
            DiscreteSignals = new StatusDiscreteSignals() { parent = this };
        }

        /// <summary>
        /// Дискретные сигналы устройства
        /// </summary>
        protected class StatusDiscreteSignals : QueryResult, IStatusDiscreteSignals, IQueryResult, IUpdate
        {

            #region Сигнальные наборы дискретного сигнала
            /// <summary>
            /// Сигнальные наборы дискретного сигнала
            /// </summary>
            protected class SignalSet : ISignalSet
            {
                /// <summary>
                /// идентификатор
                /// </summary>
                public string ID { get; set; }

                /// <summary>
                /// состояние (значение) сигнала
                /// </summary>
                public byte st { get; set; }

                /// <summary>
                /// текст отображения
                /// </summary>
                public string text { get; set; }
            }
            #endregion

            #region Дискретный сигнал
            /// <summary>
            /// Дискретный сигнал
            /// </summary>
            protected class DiscreteSignal : IDiscreteSignal
            {
                /// <summary>
                /// состояние дискретного сигнала
                /// </summary>
                public bool value { get; set; }

                /// <summary>
                /// сигнальные наборы
                /// </summary>
                public ISignalSet[] sets
                {
                    // Returns a shallow copy taken under the lock, so a caller iterating it is not
                    // disturbed when UpdateSets swaps in a new array. The ISignalSet objects
                    // themselves are shared. The setter swaps the reference under the same lock.
                    get
                    {
                        ISignalSet[] retSets;
                        lock (locSets)
                        {
                            retSets = (ISignalSet[])_sets.Clone();
                        }
                        return retSets;
                    }
                    set
                    {
                        lock (locSets)
                        {
                            _sets = value;
                        }
                    }
                }
                /// <summary>
                /// локер для чтения
                /// </summary>
                protected object locSets = new object();

                /// <summary>
                /// сигнальные наборы
                /// </summary>
                protected ISignalSet[] _sets = new ISignalSet[] { };
                /// <summary>
                /// Signals start off, so the first poll reports only the bits that are set.
                /// </summary>
                public DiscreteSignal()
                {
                    this.value = false;
                }
            }
            #endregion

            #region Базовый класс дискретных сигналов
            /// <summary>
            /// Базовый класс дискретных сигналов
            /// </summary>
            protected class discreteSignals_base : DiscreteSignals
            {
                /// <summary>
                /// Holds one DiscreteSignal per bit; index i is signal number NumberSignalFirst +
                /// i.
                /// </summary>
                protected StatusDiscreteSignals.DiscreteSignal[] _stSignals;
                /// <summary>
                /// Index in the reply frame of the high byte of the 16-bit register this group
                /// reads.
                /// </summary>
                protected int _adrByte;
                public discreteSignals_base(int AdrByte, int NumberSignalFirst, int Count)
                {
                    _adrByte = AdrByte;
                    this.NumberSignalFirst = NumberSignalFirst;
                    this.Count = Count;
                    _stSignals = new StatusDiscreteSignals.DiscreteSignal[Count];
                    for (int i = 0; i < Count; i++) _stSignals[i] = new StatusDiscreteSignals.DiscreteSignal();
                }

                /// <summary>
                /// Новый массив байт, полученный при опросе
                /// </summary>
                public virtual void newData(byte[] bytes)
                {
                    // Reads the group's register as high byte × 256 + low byte and maps bit i to
                    // signal NumberSignalFirst + i. Only signals whose state changed are stored
                    // and collected. OnDiscreteSignalsChanges then fires once with all of them,
                    // and never with an empty list. For example, DI2 (AdrByte 5, first signal 12)
                    // with bytes 0x00,0x05 sets bits 0 and 2, so signals 12 and 14 turn on; the
                    // same bytes again report nothing. The word has only 16 bits, so Count must
                    // stay at 16 or below.
                    int lId = 0;
                    DiscreteSignalChange[] lChanges = new DiscreteSignalChange[0];
                    bool cValue;
                    ushort mask;
                    ushort bitArr = (ushort)((int)bytes[_adrByte] * 256 + (int)bytes[_adrByte + 1]);
                    for (int i = 0; i < Count; i++)
                    {
                        mask = (ushort)(1 << i);
                        cValue = (bitArr & mask) == mask;
                        if (_stSignals[i].value != cValue)
                        {
                            _stSignals[i].value = cValue;
                            Array.Resize(ref lChanges, lId + 1);
                            lChanges[lId] = new DiscreteSignalChange(i + NumberSignalFirst, cValue);
                            lId++;
                        }
                    }
                    if (lId > 0) OnDiscreteSignalsChanges(lChanges);
                }

                public override IDiscreteSignal this[int NumberSignal]
                {
                    get
                    {
                        // Takes a device-wide signal number, not an array index; DI2 starts at 12,
                        // for example. A number outside NumberSignalFirst..NumberSignalLast throws
                        // NumberOutOfRangeException.
                        if (NumberSignal >= NumberSignalFirst && NumberSignal <= NumberSignalLast) return _stSignals[NumberSignal - NumberSignalFirst];
                        throw new NumberOutOfRangeException("Номер сигнала вне диапазона номеров сигналов");
                    }
                }

                /// <summary>
                /// Устройство
                /// </summary>
                public PRIROVIA_DZ parent { get; set; }

                /// <summary>
                /// Чтение сигнальных наборов из сегмента базы данных регистров
                /// </summary>
                /// <param name="idH">идентификатор начального регистра</param>
                /// <param name="idE">идентификатор конечного регистра</param>
                /// <param name="sets">ссылка на результат - массив сигнальных наборов</param>
                /// <returns>true - удачное чтение / false - ошибка чтения - регистра с именем такого идентификатора нет (ERR_System_XXXX) </returns>
                protected virtual bool readSetsBlok(string idH, string idE, ref ISignalSet[] sets)
                {
                    // Resolves both register IDs to addresses through curConfig.map and returns
                    // false without sending anything if either is unknown. The whole range is then
                    // fetched with one F44 call of (end − start + 1) registers. That count is cast
                    // to byte, so the range must stay within 255 registers. New sets are appended
                    // to the array passed in, so a caller can collect several ranges into one
                    // array. A true result means the read succeeded, even if no set was added.
                    bool rezult = false;
                    ushort addrSEG = 0x00;
                    ushort addrSEG2 = 0x00;
                    if (!curConfig.map.getAddress(idH, ref addrSEG)) return rezult;
                    if (!curConfig.map.getAddress(idE, ref addrSEG2)) return rezult;
                    System.Data.DataRow[] rows = curConfig.map.select(idH, idE);
                    int startIDNew; // начальный идентификатор ID вычесленный из стартового адреса ID регистра
                    FunctionResult res = new FunctionResult();
                    // множество настраиваемых регистров этого дискретного сигнала считываем одним запросом (т.к. они расположены последовательно)
                    res = parent.F44(0, addrSEG, (byte)(addrSEG2 + 1 - addrSEG));
                    if (res.Result == FunctionResults.OKQuery)
                    {
                        rezult = true;
                        foreach (System.Data.DataRow rw in rows)
                        {
                            if (int.TryParse((string)rw["Address"], System.Globalization.NumberStyles.HexNumber, null, out startIDNew))
                            {
                                // The reply is indexed with a 6-byte header and one byte per
                                // register. For example, with a start of 0x1000, a row at address
                                // "1003" is read from Data[9]. Rows whose Address is not hex are
                                // skipped. A row becomes a set only when its byte is nonzero, and
                                // its text joins the row Name with map.STR_VKLPRINV of that byte.
                                startIDNew = 6 + startIDNew - (int)addrSEG;
                                if (res.Data[startIDNew] > 0)
                                {
                                    int lSet = sets.Length;
                                    Array.Resize(ref sets, lSet + 1);
                                    sets[lSet] = new SignalSet()
                                    {
                                        ID = (string)rw["ID"],
                                        text = (string)rw["Name"] + " - " + map.STR_VKLPRINV(res.Data[startIDNew]),
                                        st = res.Data[startIDNew]
                                    };
                                }
                            }
                        }
                    }
                    return rezult;
                }
            }
            #endregion

            #region DI
            /// <summary>
            /// DI
            /// </summary>
            private class DI : discreteSignals_base
            {
                /// <summary>
                /// Each DI group covers 11 signals unless another count is given.
                /// </summary>
                public DI(int AdrByte, int NumberSignalFirst, int Count = 11)
                    : base(AdrByte, NumberSignalFirst, Count)
                {
                    return;
                }

                /// <summary>
                /// Обновление сигнальных наборов сигнала
                /// </summary>
                /// <param name="NumberSignal">порядковый номер дискретного сигнала</param>
                /// <returns>true - удачное обновление / false - ошибка обновления</returns>
                public override bool UpdateSets(int NumberSignal)
                {
                    // Builds register IDs from the two-digit signal number; signal 7 gives
                    // "$CNF_IDI_DI07_BLOZ1" through "$CNF_IDI_DI07_BLTU". The signal's sets are
                    // replaced only when the read succeeds; on failure the old sets stay.
                    // NumberSignal must lie within this group's numbers, or the index into
                    // _stSignals falls outside the array.
                    ISignalSet[] sets = new ISignalSet[] { };
                    if (readSetsBlok("$CNF_IDI_DI" + NumberSignal.ToString("00") + "_BLOZ1"
                        , "$CNF_IDI_DI" + NumberSignal.ToString("00") + "_BLTU"
                        , ref sets)
                        )
                    {
                        _stSignals[NumberSignal - NumberSignalFirst].sets = sets;
                        return true;
                    }
                    return false;
                }

                /// <summary>
                /// Обновление сигнальных наборов всех сигналов
                /// </summary>
                /// <param name="tblSets">таблица наборов (из БД конфигурации) привязанных к дискретными сигналами для текущей настройки </param>
                /// <returns>true - удачное обновление / false - ошибка обновления</returns>
                public override bool UpdateSets(System.Data.DataTable tblSets)
                {
                    // Rebuilds the sets of every signal in this group from the report table. Rows
                    // are matched on the di column as a two-digit string, and each becomes a set
                    // with st fixed to 1. A signal with no rows gets an empty array, which clears
                    // what it had. Rows are cast to dsReport.tblDIRow, so the table must be that
                    // typed table. Always returns true.
                    int iset;
                    ISignalSet[] sets;
                    MONITOR_PRIROVIA_DZ.Analysis.dsReport.tblDIRow row;
                    for (int NumberSignal = NumberSignalFirst; NumberSignal <= NumberSignalLast; NumberSignal++)
                    {
                        sets = new ISignalSet[] { };
                        foreach (System.Data.DataRow rowF in tblSets.Select("di = '" + NumberSignal.ToString("00") + "'"))
                        {
                            row = (MONITOR_PRIROVIA_DZ.Analysis.dsReport.tblDIRow)rowF;
                            iset = sets.Length;
                            Array.Resize(ref sets, iset + 1);

                            sets[iset] = new SignalSet() { ID = row.ID, text = row.txt, st = 1 };
                        }
                        _stSignals[NumberSignal - NumberSignalFirst].sets = sets;
                    }
                    return true;
                }
            }
            #endregion

            #region RL
            /// <summary>
            /// RL
            /// </summary>
            private class RL : discreteSignals_base
            {
                /// <summary>
                /// Each RL group covers 10 signals unless another count is given.
                /// </summary>
                public RL(int AdrByte, int NumberSignalFirst, int Count = 10)
                : base(AdrByte, NumberSignalFirst, Count)
                {
                    return;
                }

                /// <summary>
                /// Обновление сигнальных наборов сигнала
                /// </summary>
                /// <param name="NumberSignal">порядковый номер дискретного сигнала</param>
                /// <returns>true - удачное обновление / false - ошибка обновления</returns>
                public override bool UpdateSets(int NumberSignal)
                {
                    // Relay sets come from two register ranges read one after the other into the
                    // same array. The signal's sets are replaced only when both reads succeed. If
                    // the second read fails, the old sets remain and the sets from the first read
                    // are dropped.
                    ISignalSet[] sets = new ISignalSet[] { };
                    if (readSetsBlok("$CNF_RKL_KL" + NumberSignal.ToString("00") + "_FIZRL_RABUOZ1"
                        , "$CNF_RKL_KL" + NumberSignal.ToString("00") + "_FIZRL_APV2"
                        , ref sets)
                        )
                    {
                        if (readSetsBlok("$CNF_RKL_KL" + NumberSignal.ToString("00") + "_FIZRL_CAPV1"
                        , "$CNF_RKL_KL" + NumberSignal.ToString("00") + "_FIZRL_RBM"
                        , ref sets)
                        )
                        {
                            _stSignals[NumberSignal - NumberSignalFirst].sets = sets;
                            return true;
                        }
                    }
                    return false;
                }
            }
            #endregion

            #region Входы дискретные
            /// <summary>
            /// Вход дискретный 1 (DI1)
            /// </summary>
            public IDiscreteSignals DI1 { get; protected set; }

            /// <summary>
            /// Вход дискретный 2 (DI2)
            /// </summary>
            public IDiscreteSignals DI2 { get; protected set; }

            /// <summary>
            /// Вход дискретный 3 (DI3)
            /// </summary>
            public IDiscreteSignals DI3 { get; protected set; }

            /// <summary>
            /// Вход дискретный 4(DI4)
            /// </summary>
            public IDiscreteSignals DI4 { get; protected set; }
            #endregion

            #region Релейные выходы
            /// <summary>
            /// Релейный выход 1 (RL1)
            /// </summary>
            public IDiscreteSignals RL1 { get; protected set; }

            /// <summary>
            /// Релейный выход 2 (RL2)
            /// </summary>
            public IDiscreteSignals RL2 { get; protected set; }

            /// <summary>
            /// Релейный выход 3 (RL3)
            /// </summary>
            public IDiscreteSignals RL3 { get; protected set; }

            /// <summary>
            /// Релейный выход 4 (RL4)
            /// </summary>
            public IDiscreteSignals RL4 { get; protected set; }
            #endregion

            /// <summary>
            /// Order follows the addSignal calls. upbate feeds every group the same reply, and the
            /// parent setter walks this array.
            /// </summary>
            StatusDiscreteSignals.discreteSignals_base[] signals = new StatusDiscreteSignals.discreteSignals_base[] { };
            /// <summary>
            /// Конструктор
            /// </summary>
            public StatusDiscreteSignals() : base()
            {
                // The status is NoQuery until the first poll. DI and RL groups number their
                // signals separately: DI groups are 11 wide (first numbers 1, 12, 23, 34) and RL
                // groups are 10 wide (1, 11, 21, 31). AdrByte steps by 2 from 0x03, so DI1..DI4
                // read the first four registers of the reply and RL1..RL4 the next four.
                init(QueryResults.NoQuery);
                DI1 = addSignal( ref signals,
                    new DI(AdrByte: 0x03, NumberSignalFirst: 1));
                DI2 = addSignal(ref signals,
                    new DI(AdrByte: 0x05, NumberSignalFirst: 12));
                DI3 = addSignal(ref signals,
                    new DI(AdrByte: 0x07, NumberSignalFirst: 23));
                DI4 = addSignal(ref signals,
                    new DI(AdrByte: 0x09, NumberSignalFirst: 34));

                RL1 = addSignal(ref signals,
                    new RL(AdrByte: 0x0B, NumberSignalFirst: 1));
                RL2 = addSignal(ref signals,
                    new RL(AdrByte: 0x0D, NumberSignalFirst: 11));
                RL3 = addSignal(ref signals,
                    new RL(AdrByte: 0x0F, NumberSignalFirst: 21));
                RL4 = addSignal(ref signals,
                    new RL(AdrByte: 0x11, NumberSignalFirst: 31));
            }

            private PRIROVIA_DZ _parent;
            /// <summary>
            /// Устройство
            /// </summary>
            public PRIROVIA_DZ parent 
            { 
                // Setting the device passes it to every group, which needs it before readSetsBlok
                // can send its F44 request.
                get { return _parent; } 
                set 
                {
                    _parent = value;
                    foreach(StatusDiscreteSignals.discreteSignals_base signal in signals)
                    { 
                        signal.parent = _parent;
                    }
                }
            }
            /// <summary>
            /// Uses the same grow-by-one append as addAV; the returned reference is stored in the
            /// matching DI or RL property.
            /// </summary>
            private IDiscreteSignals addSignal(ref discreteSignals_base[] list, discreteSignals_base signal)
            {
                int index = list.Length;
                Array.Resize(ref list, index + 1);
                list[index] = signal;
                return list[index];
            }

            /// <summary>
            /// Обновление дискретных сигналов
            /// </summary>
            public void upbate()
            {
                // Reads 11 registers at 0xF135; a full reply is 27 bytes (3 header + 22 data + 2
                // CRC). Only an OK reply of exactly that length reaches the groups, and the status
                // becomes OK after they have taken the data. On Busy the status changes but the
                // signal states are kept; the other outcomes store an error message or NoAnswer.
                FunctionResult res = parent.F03(0xF135, 11);
                switch (res.Result)
                {
                    case FunctionResults.Busy:
                    case FunctionResults.BusyChannel:
                        base.init(QueryResults.Busy);
                        break;
                    case FunctionResults.ErrBytes:
                        base.init("Из канала связи поступили данные, которые невозможно интерпретировать");
                        break;
                    case FunctionResults.ErrChannel:
                        base.init(res.ErrChannel.Message);
                        break;
                    case FunctionResults.ErrCRC:
                        base.init("Ошибка CRC");
                        break;
                    case FunctionResults.ErrModbys:
                        base.init(res.MessageErrorModbus);
                        break;
                    case FunctionResults.NoAnswer:
                        base.init(QueryResults.NoAnswer);
                        break;
                    case FunctionResults.OKQuery:
                        if (res.Data != null && res.Data.Length == 27)
                        {
                            foreach (discreteSignals_base signal in signals)
                                signal.newData(res.Data);
                            base.init(QueryResults.OK);
                        }
                        else
                            base.init("Из канала связи поступили данные, которые невозможно интерпретировать");
                        break;
                }
            }
        }
        #endregion

        #region Параметры устройства
        /// <summary>
        /// Структура информации об устроцтве
        /// </summary>
        public class INFO : QueryResult, IInfo
        {
            /// <summary>
            /// These status-only constructors serve failed reads and leave every field at its
            /// default value.
            /// </summary>
            public INFO() : base() { }
            public INFO(QueryResults result) : base(result) { }
            public INFO(string errMessage) : base(errMessage) { }
            public INFO(uint SN, string VERCPU, string VERAI, string VERPW, string DEVNAME, string COD)
            {
                init(QueryResults.OK);
                this.SN = SN;
                this.VERCPU = VERCPU;
                this.VERAI = VERAI;
                this.VERPW = VERPW;
                this.DEVNAME = DEVNAME;
                this.COD = COD;
            }
            public INFO(INFO info)
            {
                // A copy is marked Busy. getINFO uses this to keep the last good fields while the
                // channel is busy.
                init(QueryResults.Busy);
                SN = info.SN;
                VERCPU = info.VERCPU;
                VERAI = info.VERAI;
                VERPW = info.VERPW;
                DEVNAME = info.DEVNAME;
                COD = info.COD;
            }
            /// <summary>
            /// Заводской номер из памяти устройства
            /// </summary>
            public virtual uint SN { get; protected set; }

            /// <summary>
            /// Версия программного обеспечения ЦПУ
            /// </summary>
            public virtual string VERCPU { get; protected set; }

            /// <summary>
            /// Версия программного обеспечения AI
            /// </summary>
            public virtual string VERAI { get; protected set; }

            /// <summary>
            /// Версия программного обеспечения CPU2
            /// </summary>
            public virtual string VERPW { get; protected set; }

            /// <summary>
            /// Обозначение устройства
            /// </summary>
            public virtual string DEVNAME { get; protected set; }

            /// <summary>
            /// Код модификации
            /// </summary>
            public virtual string COD { get; protected set; }
        }
        #endregion

        #region Аналоговый вход
        /// <summary>
        /// Аналоговый вход
        /// </summary>
        protected class analogVal : analogValue
        {
            /// <summary>
            /// The parent is not set here; it is assigned through an object initializer by
            /// initAnalogPropertis.
            /// </summary>
            public analogVal(string name, ushort address, ushort nRegisters, int baseLength, int fractional, string format)
                : base(name, address, nRegisters, baseLength, fractional, format)
            {
            }

            /// <summary>
            /// Устройство
            /// </summary>
            public PRIROVIA_DZ parent { get; set; }

            /// <summary>
            /// Обновляет данные аналогового сигнала
            /// </summary>
            public override void upbate()
            {
                // Per-value mode reads only this value's registers and passes the reply to
                // setValue with offset 3, the index of the first register byte in the frame. The
                // base update then runs.
                setValue(parent.F03(Address, NRegisters), 3);
                base.upbate();
            }
        }
        #endregion

        #region RunTimeInfo
        /// <summary>
        /// Текущее состояние устройства
        /// </summary>
        [Browsable(false)]
        public IRunTimeInfo RunTimeInfo { get; private set; }

        /// <summary>
        /// Holds the device clock and setting status read from the 0xF140 block and queues clock
        /// writes. SyncDateTime only sets flags; upbate performs the pending write and then the
        /// read.
        /// </summary>
        protected class clRunTimeInfo : QueryResult, IRunTimeInfo
        {
            private PRIROVIA_DZ parent;

            /// <summary>
            /// The time to write when fManualDateTime is set; otherwise the PC clock is read at
            /// write time.
            /// </summary>
            protected DateTime setDateTime;
            protected bool fManualDateTime = false;
            /// <summary>
            /// Passed to F47 as its last argument.
            /// </summary>
            protected bool fSetDateTimeBroadcast = false;
            /// <summary>
            /// Counts failed writes for the retry limit in upbate.
            /// </summary>
            protected int cSetSyncDateTime = 0;

            public event EventHandler UstUpdate;
            protected void OnUstUpdate()
            {
                // The sender is the device, not this object.
                if (UstUpdate != null) UstUpdate(parent, new EventArgs());
            }

            public clRunTimeInfo(PRIROVIA_DZ dev)
                : base()
            {
                // Clock fields stay zero until the first good read. Because UstIsUpdate starts at
                // 0, a first reply with a nonzero byte 12 raises UstUpdate.
                parent = dev;
                this.Year = 0;
                this.Month = 0;
                this.Day = 0;
                this.Hour = 0;
                this.Minute = 0;
                this.Second = 0;
                this.CurrentUst = 0;
                this.UstIsUpdate = 0;
                this.OnSyncDateTime = false;
            }

            public int Year { get; protected set; }

            public int Month { get; protected set; }

            public int Day { get; protected set; }

            public int Hour { get; protected set; }

            public int Minute { get; protected set; }

            public int Second { get; protected set; }

            public byte CurrentUst { get; protected set; }

            public byte UstIsUpdate { get; protected set; }

            public bool OnSyncDateTime { get; protected set; }

            /// <summary>
            /// Обновление данных по RunTimeInfo
            /// </summary>
            public void upbate()
            {
                // Any pending clock write runs before the read of the 0xF140 block.
                DateTime dtNow;
                bool fUpdateUstUpdate;
                bool fSetSyncDateTime;
                FunctionResult res;

                #region Установка времени в устройстве
                if (OnSyncDateTime)
                {
                    dtNow = DateTime.Now;
                    if (fManualDateTime) dtNow = setDateTime;

                    // Дата и время - запись реального времени в устройство
                    fSetSyncDateTime = false;
                    // Sends three words, each packed by BitConverter so the first byte is the low
                    // byte on a little-endian host: month with two-digit year, hour with day, and
                    // second with minute. The year comes from the "yy" text, so only its last two
                    // digits are sent.
                    res = parent.F47(
                        0xF140 /* 61760 */,
                        new ushort[]{
                            BitConverter.ToUInt16(new byte[]{ Convert.ToByte( dtNow.Month ), byte.Parse(dtNow.ToString("yy"))}, 0),
                            BitConverter.ToUInt16(new byte[]{ Convert.ToByte( dtNow.Hour ), Convert.ToByte( dtNow.Day)}, 0),
                            BitConverter.ToUInt16(new byte[]{ Convert.ToByte( dtNow.Second ), Convert.ToByte( dtNow.Minute)}, 0)
                        },
                        -1,
                        fSetDateTimeBroadcast);
                    // On success the pending write is cleared and the method pauses 15 ms before
                    // the read below. On failure the write stays pending for the next upbate. The
                    // counter goes 0→1→2→3, and the fourth failure in a row resets it and drops
                    // the request.
                    if (res.Result == FunctionResults.OKQuery)
                    {
                        cSetSyncDateTime = 0;
                        this.OnSyncDateTime = false;
                        Thread.Sleep(15);
                    }
                    else
                    {
                        if (cSetSyncDateTime < 3) cSetSyncDateTime++;
                        else
                        {
                            cSetSyncDateTime = 0;
                            this.OnSyncDateTime = false;
                        }
                    }
                }
                #endregion

                #region RunTimeInfo
                fUpdateUstUpdate = false;
                // 6 registers make a 17-byte reply. Bytes 3..8 hold year, month, day, hour, minute
                // and second, byte 10 goes to CurrentUst, and byte 12 is compared with the stored
                // value to detect a change.
                res = parent.F03(0xF140 /* 61760 */, 6);
                if (res.Result == FunctionResults.OKQuery)
                {
                    if (res.Data.Length == 17)
                    {
                        #region Разбиение данных
                        this.Year = res.Data[3];
                        this.Month = res.Data[4];
                        this.Day = res.Data[5];
                        this.Hour = res.Data[6];
                        this.Minute = res.Data[7];
                        this.Second = res.Data[8];

                        #endregion

                        this.CurrentUst = res.Data[10];
                        // обнаружено изменение
                        if (this.UstIsUpdate != res.Data[12])
                        {
                            this.UstIsUpdate = res.Data[12];
                            fUpdateUstUpdate = true;
                        }
                    }
                    else 
                        init("Из канала связи поступили данные, которые невозможно интерпретировать");
                }
                // Takes the status from the reply, except when an OK reply has the wrong length,
                // so the error message set above is not overwritten. Short-circuit evaluation
                // means Data.Length is checked only for OK replies.
                if (res.Result != FunctionResults.OKQuery || res.Data.Length == 17) init(res);
                #endregion

                // The event is raised after the status update, so handlers see the new values.
                if (fUpdateUstUpdate) OnUstUpdate();
            }

            public void SyncDateTime(bool broadcast = false)
            {
                // Ignored while a write is already pending; otherwise it only arms the flags, and
                // the next upbate does the write. This overload writes the PC clock as it reads at
                // that moment.
                if (OnSyncDateTime) return;
                fSetDateTimeBroadcast = broadcast;
                fManualDateTime = false;
                OnSyncDateTime = true;
            }
            public void SyncDateTime(DateTime value, bool broadcast = false)
            {
                // Stores a fixed time that the next upbate sends as it is, however long that call
                // takes to come.
                if (OnSyncDateTime) return;
                setDateTime = value;
                fSetDateTimeBroadcast = broadcast;
                fManualDateTime = true;
                OnSyncDateTime = true;
            }
        }
        #endregion

        /// <summary>
        /// Пароль устройства
        /// </summary>
        [Browsable(false)]
        public IPSW psw { get; protected set; }

        /// <summary>
        /// Класс работы с уставкой
        /// </summary>
        protected class clsPsw : mapPrm, IPSW
        {
            public clsPsw(MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.Device device)
                : base(device, "$SET_PSWD")
            {
                return;
            }
            public PSWItem item
            {
                get
                {
                    // Reads under keyLoc so data is not replaced mid-read. A two-byte value
                    // becomes its big-endian number as decimal text; 0x04,0xD2 gives "1234". Any
                    // other length yields the fixed marker string instead.
                    lock (keyLoc)
                    {
                        string str = "+~,~.~=";
                        if (data.Length == 2) str = (data[0] * 256 + data[1]).ToString();
                        return new PSWItem(new QueryInf(this), str);
                    }
                }
            }
        }
        #region ProtectionState

        /// <summary>
        /// Decodes Count consecutive bits of one 16-bit register in the protection-state reply.
        /// byteN is the index of that register's high byte in the frame, and bitN is the first bit.
        /// </summary>
        protected class ls : LogicalSignals_base
        {
            private bool[] data;

            public ls(string name, int Count = 8, int NumberSignalFirst = 1)
                : base(name, NumberSignalFirst, Count)
            {
                this.data = new bool[Count];
            }

            public int byteN { get; set; }

            public int bitN { get; set; }

            public void setData(FunctionResult res)
            {
                // The status is taken from every reply, but bits are decoded only on OK. The word
                // is built high byte first from Data[byteN] and Data[byteN+1], using BitConverter
                // with the bytes swapped on a little-endian host. The shift is 1 << (i + bitN)
                // because + binds tighter than <<. For example, WkDF (byteN 5, bitN 4, Count 8)
                // reads bits 4..11 of its register. bitN + Count must stay at 16 or less.
                init(res);
                if (res.Result == FunctionResults.OKQuery)
                {
                    ushort word = BitConverter.ToUInt16(new byte[] { res.Data[this.byteN + 1], res.Data[this.byteN + 0] }, 0);
                    ushort bitMask;
                    for (int i = 0; i < this.Count; i++)
                    {
                        bitMask = (ushort)(1 << i + this.bitN);
                        data[i] = (word & bitMask) == bitMask;
                    }
                    this.values = data;
                }
            }
        }
        /// <summary>
        /// Логический сигнал "Пуск ОЗ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals StartOZ { get; protected set; }

        /// <summary>
        /// Логический сигнал "Пуск ЗНЗ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals StartZNZ { get; protected set; }

        /// <summary>
        /// Логический сигнал "Пуск ОБР"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals StartOBR { get; protected set; }

        /// <summary>
        /// Логический сигнал "Пуск ЗН"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals StartZN { get; protected set; }

        /// <summary>
        /// Логический сигнал "Пуск ДФ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals StartDF { get; protected set; }

        /// <summary>
        /// Логический сигнал "Раб. ОЗ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WkOZ { get; protected set; }

        /// <summary>
        /// Логический сигнал "Раб. ЗНЗ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WkZNZ { get; protected set; }

        /// <summary>
        /// Логический сигнал "Раб. ОБР"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WkOBR { get; protected set; }

        /// <summary>
        /// Логический сигнал "Раб. ЗН"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WkZN { get; protected set; }

        /// <summary>
        /// Логический сигнал "Раб. ДФ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WkDF { get; protected set; }

        /// <summary>
        /// Логический сигнал "Раб. АПВ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WkAPV { get; protected set; }

        /// <summary>
        /// Логический сигнал "Раб. УРОВ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WkUROV { get; protected set; }

        /// <summary>
        /// Логический сигнал "Раб. АЧР"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WkACHR { get; protected set; }

        /// <summary>
        /// Логический сигнал "Раб. ЧАПВ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WkCAPV { get; protected set; }

        /// <summary>
        /// Логический сигнал "Сраб. ОЗ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WasOZ { get; protected set; }

        /// <summary>
        /// Логический сигнал "Сраб. ЗНЗ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WasZNZ { get; protected set; }

        /// <summary>
        /// Логический сигнал "Сраб. ОБР"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WasOBR { get; protected set; }

        /// <summary>
        /// Логический сигнал "Сраб. ЗН"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WasZN { get; protected set; }

        /// <summary>
        /// Логический сигнал "Сраб. ДФ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WasDF { get; protected set; }

        /// <summary>
        /// Логический сигнал "Сраб. АПВ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WasAPV { get; protected set; }

        /// <summary>
        /// Логический сигнал "Сраб. УРОВ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WasUROV { get; protected set; }

        /// <summary>
        /// Логический сигнал "Сраб. АЧР"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WasACHR { get; protected set; }

        /// <summary>
        /// Логический сигнал "Сраб. ЧАПВ"
        /// </summary>
        [Browsable(false)]
        public ILogicalSignals WasCAPV { get; protected set; }

        /// <summary>
        /// Lays out the 8-register reply from 0xF145. The Wk groups occupy the registers at bytes
        /// 3, 5 and 7, Start the ones at 9 and 11, and Was the ones at 13, 15 and 17. Within a
        /// register the groups take adjacent bit ranges; at byte 5, OBR uses bits 0–1, ZN 2–3, DF
        /// 4–11, UROV 12–13 and APV 14–15. Start has no UROV, APV, CAPV or ACHR groups, and every
        /// group numbers its signals from 1.
        /// </summary>
        protected void initProtectionState()
        {
            WkOZ = new ls("WkOZ", Count: 8, NumberSignalFirst: 1) { byteN = 3, bitN = 0 };
            WkZNZ = new ls("WkZNZ", Count: 8, NumberSignalFirst: 1) { byteN = 3, bitN = 8 };
            WkOBR = new ls("WkOBR", Count: 2, NumberSignalFirst: 1) { byteN = 5, bitN = 0 };
            WkZN = new ls("WkZN", Count: 2, NumberSignalFirst: 1) { byteN = 5, bitN = 2 };
            WkDF = new ls("WkDF", Count: 8, NumberSignalFirst: 1) { byteN = 5, bitN = 4 };
            WkUROV = new ls("WkUROV", Count: 2, NumberSignalFirst: 1) { byteN = 5, bitN = 12 };
            WkAPV = new ls("WkAPV", Count: 2, NumberSignalFirst: 1) { byteN = 5, bitN = 14 };
            WkCAPV = new ls("WkCAPV", Count: 2, NumberSignalFirst: 1) { byteN = 7, bitN = 0 };
            WkACHR = new ls("WkACHR", Count: 2, NumberSignalFirst: 1) { byteN = 7, bitN = 2 };

            StartOZ = new ls("StartOZ", Count: 8, NumberSignalFirst: 1) { byteN = 9, bitN = 0 };
            StartZNZ = new ls("StartZNZ", Count: 8, NumberSignalFirst: 1) { byteN = 9, bitN = 8 };
            StartOBR = new ls("StartOBR", Count: 2, NumberSignalFirst: 1) { byteN = 11, bitN = 0 };
            StartZN = new ls("StartZN", Count: 2, NumberSignalFirst: 1) { byteN = 11, bitN = 2 };
            StartDF = new ls("StartDF", Count: 8, NumberSignalFirst: 1) { byteN = 11, bitN = 4 };

            WasOZ = new ls("WasOZ", Count: 8, NumberSignalFirst: 1) { byteN = 13, bitN = 0 };
            WasZNZ = new ls("WasZNZ", Count: 8, NumberSignalFirst: 1) { byteN = 13, bitN = 8 };
            WasOBR = new ls("WasOBR", Count: 2, NumberSignalFirst: 1) { byteN = 15, bitN = 0 };
            WasZN = new ls("WasZN", Count: 2, NumberSignalFirst: 1) { byteN = 15, bitN = 2 };
            WasDF = new ls("WasDF", Count: 8, NumberSignalFirst: 1) { byteN = 15, bitN = 4 };
            WasUROV = new ls("WasUROV", Count: 2, NumberSignalFirst: 1) { byteN = 15, bitN = 12 };
            WasAPV = new ls("WasAPV", Count: 2, NumberSignalFirst: 1) { byteN = 15, bitN = 14 };
            WasCAPV = new ls("WasCAPV", Count: 2, NumberSignalFirst: 1) { byteN = 17, bitN = 0 };
            WasACHR = new ls("WasACHR", Count: 2, NumberSignalFirst: 1) { byteN = 17, bitN = 2 };
        }
        public void ProtectionStateUpdate()
        {
            // Reads 8 registers. A null result, a failure or a byte count other than 16 at Data[2]
            // returns without touching the signals, so they keep their last values and status.
            // Every group decodes the same reply.
            FunctionResult res = F03(0xF145 /* 61765 */, 8);
            if (res == null || res.Result != FunctionResults.OKQuery || (int)res.Data[2] != 16)
                return;
            ((ls)StartOZ).setData(res);
            ((ls)StartZNZ).setData(res);
            ((ls)StartOBR).setData(res);
            ((ls)StartZN).setData(res);
            ((ls)StartDF).setData(res);
            ((ls)WkOZ).setData(res);
            ((ls)WkZNZ).setData(res);
            ((ls)WkOBR).setData(res);
            ((ls)WkZN).setData(res);
            ((ls)WkDF).setData(res);
            ((ls)WkUROV).setData(res);
            ((ls)WkAPV).setData(res);
            ((ls)WkCAPV).setData(res);
            ((ls)WkACHR).setData(res);
            ((ls)WasOZ).setData(res);
            ((ls)WasZNZ).setData(res);
            ((ls)WasOBR).setData(res);
            ((ls)WasZN).setData(res);
            ((ls)WasDF).setData(res);
            ((ls)WasUROV).setData(res);
            ((ls)WasAPV).setData(res);
            ((ls)WasCAPV).setData(res);
            ((ls)WasACHR).setData(res);
        }
        #endregion

        #region Регистрограммы и Осциллограммы (ERASE_OSC)

        /// <summary>
        /// Стереть все записанные Регистрограммы и Осциллограммы (Регистрограммы, Осциллограммы)
        /// </summary>
        /// <returns>true - успешный, false - ошибка</returns>
        public bool ErraseOsc()
        {
            // Sends F78 with 0x01FE. Success needs an 8-byte reply whose byte 1 repeats function
            // code 0x78 and whose bytes 2–3 repeat 0x01,0xFE. Any other reply, even an OK one of
            // another shape, returns false.
            FunctionResult res = F78(0x01FE /* 510 */);
            if (res == null || res.Result != FunctionResults.OKQuery || !(res.Data.Length == 8 && res.Data[1] == 0x78 && res.Data[2] == 0x01 && res.Data[3] == 0xFE))
                return false;
            return true;
        }
        /// <summary>
        /// Применение файла уставок (*.CNG)
        /// </summary>
        /// <returns>true - успешный, false - ошибка</returns>
        public bool ApplyCNG()
        {
            // Uses the same check as ErraseOsc, with 0x02FD repeated in bytes 2–3.
            FunctionResult res = F78(0x02FD /* 765 */);
            if (res == null || res.Result != FunctionResults.OKQuery || !(8 == res.Data.Length && res.Data[1] == (byte)0x78 && res.Data[2] == (byte)0x02 && res.Data[3] == (byte)0xFD))
                return false;
            return true;
        }
        #endregion
    }
}
