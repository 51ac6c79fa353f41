namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU
{
    /// <summary>
    /// состояние запроса\\Status 
    /// </summary>
    public enum StatesQr
    {
        /// <summary>
        /// запрос не создан\\query not created
        /// </summary>
        free, 

        /// <summary>
        /// запрос обрабатывается\\query being processed
        /// </summary>
        qr,

        /// <summary>
        /// ошибка обмена\\exchange error
        /// </summary>
        errRTU,

        /// <summary>
        /// ошибка длинны фрейма\\frame error
        /// </summary>
        endErrBytes,

        /// <summary>
        /// ошибка обмена ( в том смысле что фрейм не подходит)\\frame error response
        /// </summary>
        endErrRTU,

        /// <summary>
        /// нормальная работа\\normal operation
        /// </summary>
        end,

        /// <summary>
        /// ошибка канала связи( прервано подключение )\\Communication Link Error (connection dropped)
        /// </summary>
        endErrChannel,

        /// <summary>
        /// ошибка CRC фрейма 
        /// </summary>
        endErrCRC,
    };
}
