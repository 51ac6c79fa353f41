namespace MONITOR_PRIROVIA_DZ.IO
{
    /// <summary>
    /// Интерфейс для выдачи запроса об ошибке передачи с низшего уровня при использовании устройства передачи
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// подключётка сбора данных
        /// </summary>
        IChannel Channel{ get; set; }
        /// <summary>
        /// Ссылка на текущий запрос
        /// </summary>
        IQuery CurrentQuery { get; }
    }
}
