/*
 * Exposes a read-only byte block together with an unsigned 32-bit address.
 */
namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended
{
    public interface IDataBlock
    {
        uint Address { get; }
        byte[] Data { get; }
    }
}
