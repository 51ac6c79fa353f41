/*
 * Empty marker interface; implementing types take on no required members.
 */
namespace MONITOR_PRIROVIA_DZ
{
    public interface IRequeryDateTime
    {
    }
}
