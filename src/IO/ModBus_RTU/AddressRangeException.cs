/*
 * Exception for a Modbus RTU device address outside the 1–247 range its default message states.
 */
namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU
{
    public class AddressRangeException : System.ApplicationException
    {
        public AddressRangeException(string message = "Адрес устройства вне допустимого диапазона для протокола Modbus RTU (1 – 247)") : base(message)
        { }
    }
}
