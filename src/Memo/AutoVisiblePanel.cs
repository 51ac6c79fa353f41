/*
 * A panel whose visibility follows an assigned check box: it is visible when the box's Checked
 * state equals VisibleLevel and hidden otherwise, and it is re-evaluated on each CheckedChanged,
 * on each reassignment and on each VisibleLevel change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Memo
{
    class AutoVisiblePanel : Panel
    {
        CheckBox checkBox = null;
        bool _visibleLevel = true;

        /// <summary>
        /// For example, with VisibleLevel false a checked box hides the panel; in the designer
        /// nothing changes, so the panel stays editable there.
        /// </summary>
        void visibleChang()
        {
            if (!DesignMode)
                if (Visible != (checkBox.Checked == _visibleLevel))
                    Visible = checkBox.Checked == _visibleLevel;
        }
        void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            visibleChang();
        }

        [Browsable(true)]
        public CheckBox ControlCheckBox
        {
            get { return checkBox; }
            // The handler is removed from the old box before the new one is hooked, so a replaced
            // box no longer drives this panel.
            set 
            {
                if (checkBox != value)
                {
                    if (checkBox != null) checkBox.CheckedChanged -= new EventHandler(checkBox_CheckedChanged);

                    checkBox = value;
                    if (checkBox != null)
                    {
                        checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
                        visibleChang();
                    }
                }
            }
        }

        [Browsable(true)]
        public bool VisibleLevel
        {
            get { return _visibleLevel; }
            set
            {
                if (_visibleLevel != value)
                {
                    _visibleLevel = value;
                    if (checkBox != null) visibleChang();
                }
            }
        }
    }
}
