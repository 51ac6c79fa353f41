/*
 * Contract for a refreshable device node that reports query status and exposes eight discrete
 * signal groups, DI1 to DI4 and RL1 to RL4, each a separate IDiscreteSignals collection.
 */
namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Провайдер для входов-выходов В том числе аппаратных
    /// </summary>
    public interface IStatusDiscreteSignals: IQueryResult, IUpdate
    {
        #region каналы входов и выходов устройства
        IDiscreteSignals DI1 { get; }
        IDiscreteSignals DI2 { get; }
        IDiscreteSignals DI3 { get; }
        IDiscreteSignals DI4 { get; }
        IDiscreteSignals RL1 { get; }
        IDiscreteSignals RL2 { get; }
        IDiscreteSignals RL3 { get; }
        IDiscreteSignals RL4 { get;}
        
        #endregion
    }
}
