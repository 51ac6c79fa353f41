using System;

namespace MONITOR_PRIROVIA_DZ.IO
{
    /// <summary>
    /// Интерфейс возомжен к передаче
    /// </summary>
    public interface IChannel
    {
        /// <summary>
        /// Занят
        /// </summary>
        bool busy { get; }
        /// <summary>
        /// если занят  обслуживает подключонное устройство
        /// </summary>
        IDevice ActiveDevice { get; }
        /// <summary>
        ///последняя отработка
        /// </summary>
        DateTime TimeEndActive { get; }
        /// <summary>
        /// формат кадра
        /// </summary>
        double Frame { get;}
        /// <summary>
        /// скорость
        /// </summary>
        double Speed { get;}
        /// <summary>
        /// подключает действие для передачи запроса
        /// </summary>
        /// <param name="Item">запрос на передачу</param>
        /// <returns>false- занят не подключил</returns>
        bool Query(IQuery Item);
    }
}
