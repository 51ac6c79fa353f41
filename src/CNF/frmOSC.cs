using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    /// <summary>
    /// Осциллограф: условия пуска (пуск и работа защит, DI), длительности записи до и после аварии (блок $CNF_OSC_)
    /// </summary>
    public partial class frmOSC : frmBlank
    {
        public frmOSC(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
            : base(dev, ds, info)
        {
            InitializeComponent();
            initComponents();
        }

        protected override string MASK_DATA { get { return "$CNF_OSC_"; } }

        private void initComponents()
        {
            listItem[] items = new listItem[45];
            items[0] = new listItem(0, "Откл");
            for (byte i = 1; i < items.Length; i++)
            {
                items[i] = new listItem(i, "DI" + i.ToString("00"));
            }
            prmComboBoxSELDI.DataSource = items;
        }
    }
}
