/*
 * Settings form for the "$CNF_CVV_" block, whose controls are bound to parameters by PrmName
 * through frmBlank. The constructor builds the designer controls and then fills both DI position
 * lists.
 */
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    /// <summary>
    /// Управление ВВ: разрешения, DI положения ВВ, длительности импульсов включения и отключения (блок $CNF_CVV_)
    /// </summary>
    public partial class frmCVV : frmBlank
    {
        public frmCVV(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
            : base(dev, ds, info)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the combo boxes it fills are created there.
            initComponents();
        }

        protected override string MASK_DATA { get { return "$CNF_CVV_"; } }

        private void initComponents()
        {
            // 45 items each: item 0 is "Откл" and items 1 to 44 are DI01 to DI44, with value equal
            // to index.
            listItem[] itemsDIRPV = new listItem[45];
            listItem[] itemsDIRPO = new listItem[45];
            itemsDIRPV[0] = itemsDIRPO[0] = new listItem(0, "Откл");
            for (byte i = 1; i < itemsDIRPV.Length; i++)
            {
                itemsDIRPV[i] = itemsDIRPO[i] = new listItem(i, "DI" + i.ToString("00"));
            }
            prmComboBoxDIRPV.DataSource = itemsDIRPV;
            prmComboBoxDIRPO.DataSource = itemsDIRPO;
        }
    }
}
