/*
 * Immutable record of one discrete signal change: the signal number and its new boolean value,
 * both set once by the constructor.
 */
namespace MONITOR_PRIROVIA_DZ.Devices
{
    public class DiscreteSignalChange
    {
        private int _number;
        private bool _value;
        public DiscreteSignalChange(int number, bool value)
        {
            Number = number;
            Value = value;
        }
        public int Number { get => _number; private set => _number = value; }
        public bool Value { get => _value; private set =>_value = value; }
    }
}
