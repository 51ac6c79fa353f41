/*
 * Declares isRequery, a yes-or-no check for requerying the digital state.
 */
namespace MONITOR_PRIROVIA_DZ
{
    public interface IRequeryDigitalState
    {
        bool isRequery();
    }
}
