/*
 * A check box that names its data row and which bit of that row's single byte it shows; frmGUS
 * reads the bit on load and writes it back through these two properties.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    class PrmCheckBox : CheckBox
    {
        public PrmCheckBox()
        {
            BitNumber = 0;
            PrmName = "";
        }
        
        [Category("BinData")]
        [Description("Номер бита")]
        [DefaultValue(0)]
        public int BitNumber { get; set; }
        
        [Category("BinData")]
        [Description("Название параметра ассоциируемого с элементом управления")]
        [DefaultValue("")]
        public string PrmName { get; set; }
    }
}
