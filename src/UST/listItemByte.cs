/*
 * Pairs a byte with a text string; both are set once in the constructor and are read-only
 * afterwards.
 */
namespace MONITOR_PRIROVIA_DZ.UST
{
    public class listItemByte
    {
        private byte _b;
        private string _txt;

        public listItemByte(byte b, string txt)
        {
            this.b = b;
            this.txt = txt;
        }

        public byte b { get => _b; private set => _b = value; }
        public string txt { get => _txt; private set => _txt = value; }
    }
}
