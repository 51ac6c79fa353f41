/*
 * Possible results of a ModBus RTU query; members are unnumbered, so OKQuery is zero.
 */
namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU
{
    public enum FunctionResults
    {
        OKQuery,
        NoQuery,
        ErrModbys,
        NoAnswer,
        ErrBytes,
        ErrCRC,
        ErrChannel,
        BusyChannel,
        Busy,
    }
}
