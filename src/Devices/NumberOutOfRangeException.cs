/*
 * Exception that carries only a message and adds nothing to the base Exception.
 */
using System;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    public class NumberOutOfRangeException:Exception
    {
        public NumberOutOfRangeException(string Message)
            : base(Message)
        {
        }
    }
}
