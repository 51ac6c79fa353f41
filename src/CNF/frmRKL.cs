/*
 * Lists the memory-map entries whose ID begins with "#" plus the mask and opens one of three modal
 * dialogs for the selected entry. While a dialog is open it is held in _sub. isEdit, refreshData
 * and saveData are passed on to it, and its four edit events are raised again with this form as
 * sender. Requery raises RequerySF for whatever handlers are attached and returns the flag left in
 * the shared InfoRequerySf. When the dialog closes, _sub and every RequerySF handler are cleared.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    /// <summary>
    /// Выходы KL: список выходов (строки «#CNF_RKL_KLxx» карты памяти), для выбранного выхода открывает
    /// назначения на физические реле, назначение логического выхода и условия сброса. Пока открыто окно выхода,
    /// опрос устройства передаётся ему через RequerySF, записи и правки - через события IEditData.
    /// </summary>
    public partial class frmRKL : Form, IFormComplex, IEditData
    {
        protected PRIROVIA_DZ _dev;
        protected ParentInfo _info;
        // окно выбранного выхода (открыто модально)
        private IEditData _sub;

        public frmRKL(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
            : this(dev, ds, info, "CNF_RKL_KL", "Выходы KL")
        {
        }

        /// <param name="mask">Начало ID выходов в карте памяти (без «#»)</param>
        /// <param name="caption">Заголовок окна</param>
        protected frmRKL(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info, string mask, string caption)
        {
            InitializeComponent();
            Text = caption;
            _dev = dev;
            _info = info;
            // The filter uses a trailing wildcard, so mask "CNF_RKL_KL" selects IDs such as
            // "#CNF_RKL_KL01". The designer binds the display to Text and the value to ID.
            listBoxOut.DataSource = curConfig.map.getItems("ID LIKE '#" + mask + "*'");
        }

        #region IFormComplex

        public event EventHandler<RequerySfEventArgs> RequerySF;

        public bool Requery(bool update, bool updateAll)
        {
            // The handler list is copied to a local so that handlers removed after the null check
            // cannot make the call fail.
            EventHandler<RequerySfEventArgs> requery = RequerySF;
            InfoRequerySf info = new InfoRequerySf(update, updateAll);
            if (requery != null) requery(this, new RequerySfEventArgs(info));
            // Handlers report through the same info object. With no handler attached, the result
            // is the value InfoRequerySf was created with.
            return info.IsRequery;
        }

        public bool isRequery()
        {
            return true;
        }

        #endregion

        #region IEditData

        /// <summary>
        /// False when no dialog is open.
        /// </summary>
        public bool isEdit { get { return _sub != null && _sub.isEdit; } }

        public event EventHandler EditData;
        public event EventHandler StartSaveData;
        public event EventHandler SaveData;
        public event EventHandler CancelEditData;

        /// <summary>
        /// The event is raised again with this form as sender, so listeners see the parent and not
        /// the child.
        /// </summary>
        private void sub_EditData(object sender, EventArgs e)
        {
            if (EditData != null) EditData(this, e);
        }
        private void sub_StartSaveData(object sender, EventArgs e)
        {
            if (StartSaveData != null) StartSaveData(this, e);
        }
        private void sub_SaveData(object sender, EventArgs e)
        {
            if (SaveData != null) SaveData(this, e);
        }
        private void sub_CancelEditData(object sender, EventArgs e)
        {
            if (CancelEditData != null) CancelEditData(this, e);
        }

        public void refreshData()
        {
            if (_sub != null) _sub.refreshData();
        }

        public void saveData()
        {
            if (_sub != null) _sub.saveData();
        }

        #endregion

        /// <summary>
        /// Открывает окно выбранного выхода и ждёт его закрытия
        /// </summary>
        private void showOut(Func<string, string, Form> newForm)
        {
            if (listBoxOut.SelectedIndex < 0) return;
            map.ItemMap item = (map.ItemMap)listBoxOut.SelectedItem;
            // Substring(1) drops the leading "#". For example "#CNF_RKL_KL03" becomes the child
            // mask "CNF_RKL_KL03". The using block disposes the dialog after it closes.
            using (Form frm = newForm(item.ID.Substring(1), item.Text))
            {
                // The factory must return a form that implements IEditData, or this cast throws.
                IEditData ed = (IEditData)frm;
                ed.EditData += sub_EditData;
                ed.StartSaveData += sub_StartSaveData;
                ed.SaveData += sub_SaveData;
                ed.CancelEditData += sub_CancelEditData;
                // _sub is set before ShowDialog so that refreshData and saveData reach the child
                // while it is modal.
                _sub = ed;
                try
                {
                    frm.ShowDialog(this);
                }
                finally
                {
                    _sub = null;
                    // Runs even if ShowDialog throws. Setting RequerySF to null removes all
                    // subscribers, so the next dialog starts with none.
                    RequerySF = null;
                }
            }
        }

        private void buttonFIZRL_Click(object sender, EventArgs e)
        {
            showOut((mask, caption) => new frmRKL_FIZRL(this, _dev, _info, mask, caption));
        }

        private void buttonNAZLOUT_Click(object sender, EventArgs e)
        {
            showOut((mask, caption) => new frmRKL_NAZLOUT(this, _dev, _info, mask, caption));
        }

        private void buttonUSLSBR_Click(object sender, EventArgs e)
        {
            showOut((mask, caption) => new frmRKL_OLD_USLSBR(this, _dev, _info, mask, caption));
        }
    }
}
