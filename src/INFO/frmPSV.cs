/*
 * Device password window with one numeric field bound to parameter PSWD, ranging from 0 to 65535,
 * under parameter mask "$SET_".
 */
using MONITOR_PRIROVIA_DZ.Devices;


namespace MONITOR_PRIROVIA_DZ.INFO
{
    public partial class frmPSV : CNF.frmBlank
    {
        public frmPSV(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
            : base(dev, ds, info)
        {
            InitializeComponent();
        }

        /// <summary>
        /// маска параметров для этого окна
        /// </summary>
        protected override string MASK_DATA { get { return "$SET_"; } }
    }
}
