/*
 * Copies Result, Time and Message from another query result into a new snapshot.
 */
namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Снимок результата запроса
    /// </summary>
    public class QueryInf : QueryResult
    {
        public QueryInf(IQueryResult source)
            : base(source.Result, source.Time, source.Message)
        {
        }
    }
}
