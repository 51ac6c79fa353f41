using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ
{
    /// <summary>
    /// Состояние выходов одного модуля KL; в отличие от входов подписи выходов читаются из устройства
    /// </summary>
    public class formRL : formDI
    {
        private bool _fReadSets = true; // прочитать подписи из устройства

        public formRL(int number, IDiscreteSignals signals, sets.IFormSettingsData settings)
            : base(number, signals, settings, "Выходы KL", "Выход", "KL")
        {
        }

        public override bool Requery(bool update, bool updateAll)
        {
            if (updateAll) _fReadSets = true;
            if (!_fReadSets) return base.Requery(update, false);
            _fReadSets = false;
            for (int n = _signals.NumberSignalFirst; n <= _signals.NumberSignalLast; n++)
                _signals.UpdateSets(n);
            base.Requery(update, true);
            return true;
        }
    }
}
