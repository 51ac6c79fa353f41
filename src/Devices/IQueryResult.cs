using System;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Результат выполнения запроса к узлу 
    /// </summary>
    public enum QueryResults
    {
        /// <summary>
        /// Запрос обработан и все данные занесены
        /// </summary>
        OK = 0,
        /// <summary>
        /// Обращений не производилось
        /// </summary>
        NoQuery = 1,
        /// <summary>
        /// Есть обращения, но нет ответов - устройство не отвечает
        /// </summary>
        NoAnswer = 2,
        /// <summary>
        /// Данные устройства получены с ошибкой
        /// - обрыв в процессе передачи
        /// - контрольная сумма не верна
        /// - Идентификатор устройства не совпадает
        /// </summary>
        Err = 3,
        /// <summary>
        /// занято/не доступно 
        /// </summary>
        Busy = 4
    }
    /// <summary>
    /// интерфейс для узла с результатом работы
    /// </summary>
    public interface IQueryResult
    {
        /// <summary>
        /// Результат обработки запроса для узла
        /// </summary>
        QueryResults Result { get; }
        /// <summary>
        /// Время последнего обращения к узлу
        /// </summary>
        DateTime Time { get; }
        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        string Message { get; }
    }
}
