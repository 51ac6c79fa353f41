/*
 * Exposes a read flag, total and read record counts, and a method that refreshes them.
 */
namespace MONITOR_PRIROVIA_DZ.Logs
{
    internal interface IReadInfo
    {
        bool isRead
        {
            get;
        }

        int allRecords
        {
            get;
        }

        int readRecord
        {
            get;
        }

        void refreshData();
    }
}
