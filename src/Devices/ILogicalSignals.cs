using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    public interface  ILogicalSignals: INotifyPropertyChanged, IQueryResult
    {
        bool this[int NumberSignal]{get;}
        /// <summary>
        /// РУ В РУ1 in[0] _M_L_2X6601_S e Не подано питание БУ оперативного тока
        /// </summary>
        string Name { get; }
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

    }
}
