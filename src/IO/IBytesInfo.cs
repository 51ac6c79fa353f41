namespace MONITOR_PRIROVIA_DZ.IO
{
    /// <summary>
    /// Интерфейс возможен для устройств ввода вывода у которых это реализуемо
    /// в частности для устройства cлужащего для передачи данных о выполняющемся процессе
    /// </summary>
    public interface IBytesInfo
    {
        int Bytes { get; }
        int ProcessingBytes { get; }
        bool Processing { get; }
    }
}
