/*
 * Handler signature for channel errors, with the details carried in ErrChannelEventArgs.
 */
namespace MONITOR_PRIROVIA_DZ.IO
{
    public delegate void ErrChannelEventHandler(object sender, ErrChannelEventArgs e);
}
