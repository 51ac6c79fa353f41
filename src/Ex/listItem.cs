/*
 * Pairs a byte value with a text label, both set only by the constructor.
 */
namespace MONITOR_PRIROVIA_DZ.Ex {
    public class listItem {
        public listItem(byte data, string txt) {
            this.data = data;
            this.txt = txt;
        }
        public byte data { get; private set; }
        public string txt { get;private set; }
    }
}
