namespace MONITOR_PRIROVIA_DZ.IO
{
    /// <summary>
    /// Номера ошибок канала (ErrChannel.Number)
    /// </summary>
    public static class focErrChannel
    {
        public const int Open = 1;
        public const int Write = 2;
        public const int DataReceived = 3;
    }
}
