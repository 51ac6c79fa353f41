namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Класс для параметра уставки
    /// </summary>
    public interface IPSW : IQueryResult, IUpdate
    {
        PSWItem item { get; }
    }
}
