/*
 * Holds flags for a requery request: whether to update, whether to update everything, and a
 * settable IsRequery flag that starts false.
 */
namespace MONITOR_PRIROVIA_DZ
{
    public class InfoRequerySf
    {
        public InfoRequerySf(bool update, bool updateAll)
        {
            IsRequery = false;
            Update = update;
            UpdateAll = updateAll;
        }
        public bool IsRequery { get; set; }
        public bool Update { get; protected set; }
        public bool UpdateAll { get; protected set; }
    }
}
