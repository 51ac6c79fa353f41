namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Сигнал исключающий другие -
    /// значение сигнала с номером число и текст с подписью
    /// </summary>
    public interface ISignalSet
    {
        string ID { get; }
        byte st { get; }
        string text { get; }
    }
}
