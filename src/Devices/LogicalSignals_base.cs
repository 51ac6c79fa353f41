namespace MONITOR_PRIROVIA_DZ.Devices
{
    public abstract class LogicalSignals_base : QueryResult, ILogicalSignals
    {
        /// <summary>
        /// состояние сиргнальных реле
        /// </summary>
        protected bool[] _value;


        /// <summary>
        /// Объект для блокидрвки в многопоточном окружении
        /// </summary>
        protected object keyLock = new object();

        public LogicalSignals_base(string name, int NumberSignalFirst, int Count)
        {
            this.NumberSignalFirst = NumberSignalFirst;
            Name = name;
            _value = new bool[Count];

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


        /// <summary>
        /// Состояние сигнального реле (true - активен)
        /// </summary>
        /// <param name="NumberSignal">Реальный номер сигнала</param>
        /// <returns></returns>
        public virtual bool this[int NumberSignal]
        {
           get 
           {
               if ((NumberSignal < NumberSignalFirst) || 
                   (NumberSignal > NumberSignalLast)) 
                   throw new NumberOutOfRangeException("Номер сигнала вне диапазона номеров сигналов (" +
                       NumberSignalFirst.ToString() + "..." + NumberSignalLast.ToString() + ")");

               bool retval;
               lock (keyLock)
               {
                   retval = _value[NumberSignal - NumberSignalFirst];
               }
               return retval;
           }

        }


        /// <summary>
        /// Имя протфоля сигналов
        /// </summary>
        public string Name { get; protected set; }


        /// <summary>
        /// Номер реального первого сигнала
        /// </summary>
        public int NumberSignalFirst { get; protected set; }


        /// <summary>
        /// Номер последнего реального сигнала
        /// </summary>
        public virtual int NumberSignalLast
        {
            get { return NumberSignalFirst + Count - 1; }
        }


        /// <summary>
        /// кол-во относящихся к данному порлтфолио сигналов
        /// </summary>
        public virtual int Count
        {
            get { return _value.Length; }
        }


        /// <summary>
        /// Устанавливает состояния сигналов
        /// </summary>
        protected virtual bool[] values
        {
            set
            {
                //следим за произошедшими изменениями
                bool valueCkanged = false;

                lock (keyLock)
                {
                    for (int i = 0; i < Count; i++)
                    {
                        if (value[i] != _value[i])
                        {
                            _value[i] = value[i];
                            valueCkanged = true;
                        }
                    }
                }
                //срабатывает на смену, т.е смену любого элемента
                if (valueCkanged) OnPropertyChanged(Name);
            }
        }

    }
}
