/*
 * Device runtime state: clock fields, the current settings group with its update status and event,
 * and date-time synchronisation.
 */
using System;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Текущее состояние устройства: дата, время, группа уставок
    /// </summary>
    public interface IRunTimeInfo : IQueryResult, IUpdate
    {
        int Year { get; }
        int Month { get; }
        int Day { get; }
        int Hour { get; }
        int Minute { get; }
        int Second { get; }
        byte CurrentUst { get; }
        byte UstIsUpdate { get; }
        bool OnSyncDateTime { get; }
        event EventHandler UstUpdate;
        void SyncDateTime(bool broadcast = false);
        void SyncDateTime(DateTime value, bool broadcast = false);
    }
}
