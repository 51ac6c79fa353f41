namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Иформация об устройстве
    /// </summary>
    public interface IInfo:IQueryResult
    {
        /// <summary>
        /// Серийный номер
        /// </summary>
        uint SN { get; }
        /// <summary>
        /// Верися процессорная????
        /// </summary>
        string VERCPU { get; }
        /// <summary>
        /// Версия Аналоговый процессор
        /// </summary>
        string VERAI { get; }
        /// <summary>
        /// Версия процессора питания
        /// </summary>
        string VERPW { get; }
        /// <summary>
        /// Модель - подробнее
        /// </summary>
        string DEVNAME { get; }
        /// <summary>
        /// Кодовое значение
        /// </summary>
        string COD { get; }

    }
}
