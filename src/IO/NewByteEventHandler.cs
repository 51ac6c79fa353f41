/*
 * Delegate for handlers that take a sender and NewByteEventArgs.
 */
namespace MONITOR_PRIROVIA_DZ.IO
{
    public delegate void NewByteEventHandler(object sender, NewByteEventArgs e);
}
