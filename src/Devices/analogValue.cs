/*
 * Holds one device parameter as a raw big-endian byte buffer read over Modbus RTU, and turns it
 * into a fixed-point float and a formatted string. A caller passes a query result and the start
 * address of the requested register block to upbate, which works out the byte offset and hands off
 * to setValue. On success setValue copies the bytes under the lock and records OK. On errors it
 * fills the buffer with 0xFF and records the error. The value getter rebuilds the number under the
 * same lock and treats the all-0xFF pattern as NaN, which ToString shows as dashes.
 */
using System;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    public abstract class analogValue : QueryResult, IAnalogValue, IUpdate
    {
        /// <summary>
        /// Starts empty so that the baseLength setter, called from the constructor, sees a
        /// different length for any nonzero size and allocates. If the length stays 0, value
        /// computes num 0 against 256^0-1 = 0 and returns NaN.
        /// </summary>
        protected byte[] baseValue = new byte[0];

        /// <summary>
        /// Ключ для блокировки в многопоточном окружении
        /// </summary>
        protected object loc = new object();

        /// <summary>
        /// значение параметра
        /// </summary>
        public virtual float value
        {
            get
            {
                UInt32 num = 0;
                // The lock keeps setValue from changing the bytes while they are being combined.
                lock (loc)
                {
                    for (int i = 0; i < baseLength; i++)
                    {
                        // Bytes are combined most significant first: with two bytes 0x01, 0x2C the
                        // loop gives 0x0100 + 0x2C = 300.
                        num += (UInt32)baseValue[i] << ((baseLength - 1 - i) * 8);
                    }
                }
                // The reset pattern (every byte 0xFF, e.g. 65535 for two bytes) means no valid
                // reading, so NaN is returned.
                if (num == Math.Pow(256, baseLength) - 1) return float.NaN;
                // Divides by 256^fractional, so fractional counts whole fraction bytes, not
                // decimal digits: 300 with fractional 1 gives 300/256 = 1.171875.
                return (float)num / (float)Math.Pow(256, fractional);
            }
        }

        /// <summary>
        /// String-представление значения параметра определеннным образом отформатированное 
        /// </summary>
        public virtual string strValue
        {
            get { return this.ToString(); }
        }
       
        string _format;
        
        /// <summary>
        /// Формат строкового представления значения
        /// </summary>
        public virtual string format
        {
            get { return _format; }
            set { _format = value; }
        }

        /// <summary>
        /// полное число байт в базовом значении
        /// </summary>
        public virtual int baseLength
        {
            get { return baseValue.Length; }
            protected set
            {
                // Reallocates only when the size changes; setting the same length keeps the
                // current bytes.
                if (baseValue.Length != value)
                {
                    baseValue = new byte[value];
                    //сброс
                    for (int i = 0; i < value; i++)
                    {
                        // Filling with 0xFF makes value read NaN until a successful query supplies
                        // real bytes.
                        baseValue[i] = byte.MaxValue;
                    }
                    OnPropertyChanged("baseLength");
                    OnPropertyChanged("st");
                    OnPropertyChanged("strValue");
                }
            }
        }

        int _fractional;

        /// <summary>
        /// Число дробных знаков
        /// </summary>
        public virtual int fractional
        {
            get { return _fractional; }
            protected set { _fractional = value; }
        }

        string _name;

        /// <summary>
        /// Краткое описание параметра
        /// </summary>
        public virtual string name
        {
            get { return _name; }
            protected set { _name = value; }
        }


        /// <summary>
        /// Создаёт объект, соответствующий определённому параметру НПТ
        /// </summary>
        /// <param name="name">Краткое описание параметра</param>
        /// <param name="address">Адрес в памяти НПТ</param>
        /// <param name="fractional">Число дробных знаков</param>
        /// <param name="format">Формат строкового представления значения</param>
        public analogValue(string name, UInt16 address, UInt16 nRegisters, int baseLength, int fractional, string format)
        {
            // The object starts in the NoQuery state, before any exchange has happened.
            init(QueryResults.NoQuery);

            Address = address;
            NRegisters = nRegisters;
            // Goes through the setter, which allocates the buffer and resets it to 0xFF.
            this.baseLength = baseLength;
            this.name = name;
            this.fractional = fractional;
            this.format = format;
        }

        /// <summary>
        /// Two objects are equal when they have the same runtime type, name, byte length and
        /// fractional count, and identical raw bytes. Any exception during the comparison yields
        /// false.
        /// </summary>
        public virtual bool Equals(object obj)
        {
            try
            {
                if (obj == null) return false;

                if (obj.GetType() != this.GetType()) return false;

                if (((analogValue)obj).name != name) return false;

                if (((analogValue)obj).baseLength != baseLength) return false;

                if (((analogValue)obj).fractional != fractional) return false;

                // Both buffers are known to have the same length here, so every index is valid for
                // both.
                for (int i = 0; i < baseLength; i++)
                {
                    if (((analogValue)obj).baseValue[i] != this.baseValue[i]) return false;
                }

                return true;
            }
            catch
            {
                return false;
            }

        }

        public override string ToString()
        {
            // A NaN value is shown as eight dashes instead of a number.
            if (Single.IsNaN(value)) return new string('-', 8);
            return value.ToString(format);
        }


        /// <summary>
        /// Returns the live buffer, not a copy, so later updates show through and any change the
        /// caller makes alters value.
        /// </summary>
        public virtual byte[] GetBaseValue()
        { 
            return baseValue;
        }

        #region "INotifyPropertyChanged"

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this,
                    new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion "INotifyPropertyChanged"

        UInt16 _Address;
        /// <summary>
        /// Адрес параметра в памети
        /// </summary>
        public virtual UInt16 Address
        {
            get { return _Address; }
            protected set { _Address = value; }
        }

        UInt16 _NRegisters;
        /// <summary>
        /// Число регистров занимаемых параметром в памяти
        /// </summary>
        public virtual UInt16 NRegisters
        {
            get { return _NRegisters; }
            protected set { _NRegisters = value; }
        }

        /// <summary>
        /// The parameterless update is a no-op; data arrives only through the overload that takes a
        /// query result.
        /// </summary>
        public virtual void upbate()
        {
            //в базово классе - ничего не делаем
        }

        /// <summary>
        /// Сбрасывает поля, отвечающие за значение "базового" типа
        /// </summary>
        public virtual void resetBytes()
        {
            // Restores the 0xFF pattern so value reports NaN after a failed exchange.
            for (int i = 0; i < baseValue.Length; i++)
            {
                baseValue[i] = Byte.MaxValue;
            }
        }


        /// <summary>
        /// Maps a Modbus function result onto this parameter's state; firstIndex is the position of
        /// the parameter's first byte in res.Data. A result not listed here leaves both bytes and
        /// state unchanged.
        /// </summary>
        protected virtual void setValue(IO.ModBus_RTU.FunctionResult res, int firstIndex)
        {
            //устанавливаем результирующий код
            switch (res.Result)
            {
                case MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.BusyChannel:
                case MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.Busy:   
                    // Busy results keep the previous bytes, so the last good value stays visible.
                    init(QueryResults.Busy);
                    break;
                case MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.ErrBytes:
                    resetBytes();   
                    init("Из канала связи поступили данные, которые невозможно интерпретировать");
                    break;
                case MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.ErrChannel:
                    resetBytes();   
                    init(res.ErrChannel.Message);
                    break;
                case MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.ErrCRC:
                    resetBytes();   
                    init("Ошибка CRC");
                    break;
                case MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.ErrModbys:
                    resetBytes();   
                    init(res.MessageErrorModbus);
                    break;
                case MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.NoAnswer:
                    resetBytes();   
                    init(QueryResults.NoAnswer);
                    break;
                case MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.OKQuery:
                    lock (loc)
                    {
                        // Copies baseLength bytes under the lock so readers never see a
                        // half-written buffer; Array.Copy throws if res.Data is shorter than
                        // firstIndex + baseLength.
                        System.Array.Copy(res.Data, firstIndex, this.baseValue, 0, this.baseLength);
                    }
                    //устанавливаем код результата
                    init(QueryResults.OK);    
                    break;
            }
        }

        /// <summary>
        /// Устанавливает значение параметра в результате того, 
        /// что был выполнен запрос
        /// </summary>
        /// <param name="res">Результат запроса</param>
        /// <param name="FirstAddress">Начальный адрес запрошенной области памяти</param>
        public virtual void upbate(IO.ModBus_RTU.FunctionResult res, UInt16 FirstAddress)
        {
            // Each register is two bytes after a three-byte header. Example: Address 0x0105 in a
            // block starting at 0x0100 gives 5*2 + 3 = 13.
            setValue(res, (Address - FirstAddress)*2 + 3);//сдвиг на три байта: адрес устройства, код фуекции, кол-во байт
        }


    }
}
