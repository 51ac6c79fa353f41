using System;

namespace MONITOR_PRIROVIA_DZ.IO
{
    public interface IErrChannel
    {
        /// <summary>
        /// Номер ошибки
        /// </summary>
        int Number { get; }
        /// <summary>
        /// Сообщение
        /// </summary>
        string Message { get; }
        /// <summary>
        /// Если ошибка вызвана исключением - возможно и его, иначе null
        /// </summary>
        Exception SysException { get; }
    }
}
