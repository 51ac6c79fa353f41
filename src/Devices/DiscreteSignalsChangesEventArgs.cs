/*
 * Event data carrying a batch of discrete signal changes; the constructor stores the array
 * reference as passed, without a null check or copy, so handlers see the raiser's own array.
 */
using System;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    public class DiscreteSignalsChangesEventArgs :EventArgs
    {
        #region публичные свойства
        private DiscreteSignalChange[] _signals;
        /// <summary>
        /// Массив с данными об изменении дискретных сигналов
        /// </summary>
        public DiscreteSignalChange[] Signals { get => _signals; private set => _signals = value; }
        #endregion
        #region конструкторы
        public DiscreteSignalsChangesEventArgs(DiscreteSignalChange[] signals)
        {
            Signals = signals;
        }
        #endregion
    }
}
