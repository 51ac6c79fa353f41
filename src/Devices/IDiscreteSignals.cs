using System.Data;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// провайдер дискретных сигналов - коллекция дискретных сигналов схожего типа
    /// </summary>
    public interface IDiscreteSignals
    {
        /// <summary>
        /// Изменение входа/выхода
        /// </summary>
        event DiscreteSignalsChangesDelegate DiscreteSignalsChanges;
        /// <summary>
        /// Обращение к входу-выходу , по номеру 0..32 - в группе 
        /// </summary>
        /// <param name="NumberSignal">номер сигнала</param>
        /// <returns>вх-вых</returns>
        IDiscreteSignal this[int NumberSignal] { get; }
        /// <summary>
        /// Первый номер входов выходов в группе
        /// </summary>
        int NumberSignalFirst { get; }
        /// <summary>
        /// Последний номер входов выходов в группе
        /// </summary>
        int NumberSignalLast { get; }
        /// <summary>
        /// количество входов выходов в группе
        /// </summary>
        int Count { get; }
        /// <summary>
        /// обновить подписи
        /// </summary>
        /// <param name="NumberSignal"></param>
        bool UpdateSets(int NumberSignal);
        bool UpdateSets(DataTable tblSets);
    }
}
