using System;

namespace MONITOR_PRIROVIA_DZ.IO
{
    /// <summary>
    /// Принятый из канала байт и его порядковый номер в кадре (с 1)
    /// </summary>
    public class NewByteEventArgs : EventArgs
    {
        public NewByteEventArgs(byte b, int n)
        {
            this.b = b;
            this.n = n;
        }

        public byte b { get; private set; }

        public int n { get; private set; }
    }
}
