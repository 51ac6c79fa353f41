/*
 * Declares a single check, isRequery, reporting whether analog values need requerying.
 */
namespace MONITOR_PRIROVIA_DZ
{
    public interface IRequeryAnalogValues
    {
        bool isRequery();
    }
}
