/*
 * Describes a device reached by a one-byte address, with call methods that each return a
 * FunctionResult and get-only properties that share those methods' suffixes. Read and write calls
 * take a 16-bit unsigned address and a per-call response time, and the write calls also take an
 * optional broadcast flag.
 */
namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU
{
    public interface IDeviceModbusRTU
    {
        /// <summary>
        /// As a byte, the address ranges from 0 to 255.
        /// </summary>
        byte Address
        {
            get;
            set;
        }

        FunctionResult D01
        {
            get;
        }

        FunctionResult D02
        {
            get;
        }

        FunctionResult D03
        {
            get;
        }

        FunctionResult D04
        {
            get;
        }

        FunctionResult D05
        {
            get;
        }

        FunctionResult D06
        {
            get;
        }

        FunctionResult D0F
        {
            get;
        }

        FunctionResult D10
        {
            get;
        }

        FunctionResult D11
        {
            get;
        }

        FunctionResult D14
        {
            get;
        }

        FunctionResult D15
        {
            get;
        }

        /// <summary>
        /// This is settable separately from the ResponseTime argument that most calls take.
        /// </summary>
        int ResponseTime
        {
            get;
            set;
        }

        /// <summary>
        /// Address and NRegisters are ushort, so each ranges from 0 to 65535.
        /// </summary>
        FunctionResult F03(ushort Address, ushort NRegisters, int ResponseTime);

        FunctionResult F04(ushort Address, ushort NRegisters, int ResponseTime);

        FunctionResult F01(ushort Address, ushort NOuts, int ResponseTime);

        FunctionResult F02(ushort Address, ushort NInputs, int ResponseTime);

        /// <summary>
        /// The broadcast flag is false unless the caller passes true, here and on F06, F10 and F0F.
        /// </summary>
        FunctionResult F05(ushort Address, ushort Value, int ResponseTime, bool broadcast = false);

        FunctionResult F06(ushort Address, ushort Value, int ResponseTime, bool broadcast = false);

        FunctionResult F10(ushort Address, ushort[] Values, int ResponseTime, bool broadcast = false);

        /// <summary>
        /// Count is passed separately from the Values byte array.
        /// </summary>
        FunctionResult F0F(ushort Address, ushort Count, byte[] Values, int ResponseTime, bool broadcast = false);

        /// <summary>
        /// Apart from F15, this is the only call that takes no address.
        /// </summary>
        FunctionResult F11(int ResponseTime);

        FunctionResult F14(F14Data[] request, int ResponseTime);

        FunctionResult F15();
    }
}
