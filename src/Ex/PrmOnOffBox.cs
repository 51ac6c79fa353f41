/*
 * Combo box that edits a single Boolean as an off or on choice. The constructor binds two
 * itemObject entries, false and true, through DataSource, displaying txt and using value as the
 * selected value, in drop-down-list style. Checked reads and writes that selected value, and
 * OnSelectedIndexChanged turns selection changes into CheckedChanged only when the Boolean really
 * changes. The list-related base properties are shadowed with getters only or empty setters and
 * hidden from the property grid, so the binding set up by the constructor cannot be replaced.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    /// <summary>
    /// Выбор вкл./откл. для Boolean.
    /// </summary>
    [DefaultProperty("Checked")]
    [DefaultBindingProperty("Checked")]
    [DefaultEvent("CheckedChanged")]
    public class PrmOnOffBox : ComboBox
    {

        /// <summary>
        /// Default captions for the off and on items; the DefaultValue attributes of TextOff and
        /// TextOn use them too.
        /// </summary>
        protected const string TEXT_0 = "Откл";
        protected const string TEXT_1 = "Вкл";

        /// <summary>
        /// DisplayMember and ValueMember are resolved through properties, so value and txt have to
        /// stay properties rather than fields.
        /// </summary>
        protected class itemObject
        {
            private bool _value;
            private string _txt;
            public itemObject(bool value, string txt) {
                this.value = value;
                this.txt = txt;
            }
            public bool value {
                get { return _value; }
                set { _value = value; }
            }
            public string txt {
                get { return _txt; }
                set { _txt = value; }
            }
        }

        /// <summary>
        /// Index 0 is the off entry and index 1 the on entry; TextOff and TextOn rely on this
        /// order.
        /// </summary>
        protected itemObject[] itesList;

        public PrmOnOffBox()
        {
            // These start values match the DefaultValue attributes, so the designer does not
            // serialize them when they are left unchanged.
            BitNumber = 0;
            PrmName = "";
            oldCheckedState = false;
            FormattingEnabled = false;
            itesList = new itemObject[]{new itemObject(false, TEXT_0) , 
                                        new itemObject(true, TEXT_1) };
            base.SelectedValue = false;
            // The data source and members are set through base because the shadowing setters in
            // this class ignore assignments.
            base.DataSource=itesList;
            base.DisplayMember = "txt";
            base.ValueMember = "value" ;
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Shown under the BinData category in the property grid, together with PrmName.
        /// </summary>
        [System.ComponentModel.Category("BinData"), System.ComponentModel.Description(
            "Номер бита"), System.ComponentModel.DefaultValue(0)]
        public int BitNumber { get; set; }

        [System.ComponentModel.Category("BinData"), System.ComponentModel.DefaultValue(
            ""), System.ComponentModel.Description("Название параметра ассоциируемого с элементом управления")]
        public string PrmName { get; set; }

        #region Description CheckedChanged
        /// <summary>
        /// Raised only when the Boolean changes, not on every selection change.
        /// </summary>
        public event System.EventHandler CheckedChanged;
        protected virtual void OnCheckedChanged(System.EventArgs e)
        {
            if (CheckedChanged != null) CheckedChanged(this, e);
        }
        #endregion
        #region OnSelectedIndexChanged
        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            // Base handlers run first, so SelectedIndexChanged subscribers see the change before
            // CheckedChanged.
            base.OnSelectedIndexChanged(e);

            // oldCheckedState is updated before the event is raised, so a handler that reads
            // Checked or changes the selection again sees the new value and does not cause a
            // repeat event.
            if (oldCheckedState != Checked) {
                oldCheckedState = Checked;
                this.OnCheckedChanged(System.EventArgs.Empty);
            }
        }
        #endregion

        #region Checked {get;set;}
        /// <summary>
        /// Last Boolean reported through CheckedChanged; Checked falls back to it while nothing is
        /// selected.
        /// </summary>
        protected bool oldCheckedState;
        [System.ComponentModel.SettingsBindable(true)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public bool Checked
        {
            get
            {
                // SelectedValue is null when no item is selected.
                if (base.SelectedValue == null) return oldCheckedState;
                else return (bool)base.SelectedValue;
            }
            set
            {
                // Assigns only when the value differs; the assignment changes the selection, which
                // reaches OnSelectedIndexChanged and from there CheckedChanged.
                if (base.SelectedValue == null || (bool)base.SelectedValue != value)
                    base.SelectedValue = value;
            }
        }
        #endregion

        #region TextOn / TextOff
        [System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(TEXT_0)]
        public string TextOff
        {
            // Edits the item's text in place and refreshes that item; the list is not re-bound here.
            get { return itesList[0].txt; }
            set { itesList[0].txt = value; if (base.Items.Count > 0) RefreshItem(0); }
        }
        [System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(TEXT_1)]
        public string TextOn
        {
            get { return itesList[1].txt; }
            set { itesList[1].txt = value; if (base.Items.Count > 1) RefreshItem(1); }
        }
        #endregion

        #region Base properties
        /// <summary>
        /// Shadowing the Windows.Forms.ComboBox.DropDownStyle property
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new ComboBoxStyle DropDownStyle
        {
            get
            {
                return base.DropDownStyle;
            }
            // The empty setters here and below keep the style, data source, members and selection
            // fixed by the constructor; assignments through these names are ignored.
            set
            {
            }
        }
        /// <summary>
        /// Shadowing the Windows.Forms.ComboBox.DataSource property
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
            }
        }
        /// <summary>
        ///  Shadowing the Windows.Forms.ComboBox.DisplayMember property
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new string DisplayMember
        {
            get
            {
                return base.DisplayMember;
            }
            set
            {
            }
        }
        /// <summary>
        /// Shadowing the Windows.Forms.ComboBox.ValueMember property
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new string ValueMember
        {
            get
            {
                return base.ValueMember;
            }
            set
            {
            }
        }
        /// <summary>
        /// Shadowing the Windows.Forms.ComboBox.Items property
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new object Items
        {
            // Returned as object, so callers get no typed access to the item collection.
            get { return base.Items; }
        }
        /// <summary>
        /// Shadowing the Control.Text property
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
        public override string Text
        {
            // Passes straight through to the base; only the attributes change, hiding Text from
            // the property grid and from data binding.
            get
            {
                return base.Text;
            }
            set
            {
                base.Text=value ;
            }
        }
        /// <summary>
        ///  Shadowing the Windows.Forms.ComboBox.SelectedItem property (HIDES IT!)
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
        public new object SelectedItem
        {
            get
            {
                return base.SelectedItem;
            }
            // The selection can be changed only through Checked; writes through SelectedItem,
            // SelectedValue or SelectedIndex do nothing.
            set
            {
            }
        }
        /// <summary>
        /// Shadowing the Windows.Forms.ComboBox.SelectedValue property (HIDES IT!)
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
        public new object SelectedValue
        {
            get
            {
                return base.SelectedValue;
            }
            set
            {
            }
        }
        /// <summary>
        /// Shadowing the Windows.Forms.ComboBox.SelectedIndex property (HIDES IT!)
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
        public new int SelectedIndex
        {
            get
            {
                return base.SelectedIndex;
            }
            set
            {
            }
        }
        /// <summary>
        /// Shadowing the Windows.Forms.ComboBox.FormatString property
        /// </summary>
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.Browsable(false)]
        public new string FormatString
        {
            get
            {
                return base.FormatString;
            }
            set
            {
            }
        }
        /// <summary>
        ///  Shadowing the Windows.Forms.ComboBox.FormattingEnabled property
        /// </summary>
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.Browsable(false)]
        public new bool FormattingEnabled
        {
            get
            {
                return base.FormattingEnabled;
            }
            set
            {
            }
        }
        #endregion
    }

}
