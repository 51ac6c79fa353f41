using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    /// <summary>
    /// Наименования защит для журнала аварий (страница 1, блок $LOGFL_AN_): по 16 символов на защиту
    /// ($LOGFL_AN_&lt;защита&gt;_S1..S16, по байту на символ); при записи наименований признак
    /// $LOGFL_AN_ACK_NAMECORRECT = 0x81 (наименования заданы)
    /// </summary>
    public partial class frmLOGFL_AN : frmBlank
    {
        private const int NAME_LENGTH = 16;
        private const byte NAME_CORRECT = 0x81;

        public frmLOGFL_AN(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
            : base(dev, ds, info)
        {
            InitializeComponent();
            // защиты: строки «#LOGFL_AN_<защита>» карты страницы 1, Name - наименование по умолчанию
            foreach (map.ItemMap item in curConfig.map1.getItems(new string[] { "#" + MASK_DATA.Substring(1) }))
            {
                int i = dataGridView.Rows.Add(item.Text, "");
                dataGridView.Rows[i].Tag = item.ID.Substring(MASK_DATA.Length) + "_S";
            }
        }

        protected override string MASK_DATA { get { return "$LOGFL_AN_"; } }

        protected override void EditsEnabled()
        {
            columnUserName.ReadOnly = !_info.onEdits;
        }

        public override void saveData()
        {
            if (dataGridView.IsCurrentCellDirty) dataGridView.EndEdit();
            base.saveData();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (dataGridView.IsCurrentCellDirty) dataGridView.EndEdit();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Все значения окна - в таблице наименований
        /// </summary>
        protected override void setData(Control.ControlCollection controls)
        {
            // наименования не заданы - пустые
            bool fNames = GetRowData("ACK_NAMECORRECT").data[0] == NAME_CORRECT;
            foreach (DataGridViewRow row in dataGridView.Rows)
                row.Cells[columnUserName.Index].Value = fNames ? GetStrData((string)row.Tag, NAME_LENGTH) : "";
        }

        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!fUserEdit || e.RowIndex < 0 || e.ColumnIndex != columnUserName.Index) return;
            dsMemory.tblROMRow ack = GetRowData("ACK_NAMECORRECT");
            // первое задание наименований: записываются все, признак - наименования заданы
            foreach (DataGridViewRow row in dataGridView.Rows)
                if (row.Index == e.RowIndex || ack.data[0] != NAME_CORRECT)
                    UpdateDataRow((string)row.Tag, NAME_LENGTH, (string)row.Cells[columnUserName.Index].Value ?? "");
            if (ack.data[0] != NAME_CORRECT)
            {
                ack.data = new byte[] { NAME_CORRECT };
                ack.onUpdate = true;
            }
        }
    }
}
