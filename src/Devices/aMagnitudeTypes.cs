namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Тип величины 
    /// </summary>
    public enum aMagnitudeTypes
    {
        /// <summary>
        /// Ток
        /// </summary>
        I = 0,
        /// <summary>
        /// Напряжение
        /// </summary>
        U = 1,
        /// <summary>
        /// Сопротивление
        /// </summary>
        Z = 2
    }
}
