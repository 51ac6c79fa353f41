/*
 * Hook that takes a byte and its index, and may change the request state and byte count by
 * reference.
 */
namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU
{
    public interface IExtHandler
    {
        void NewByte(ref StatesQr state, ref int bytesCount, int nByte, byte cyrByte);
    }
}
