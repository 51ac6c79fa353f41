/*
 * A diagnostic form that writes window messages into a multiline log box. DefWndProc captures each
 * message before and after default processing and hands both forms to print2. print2 adds a
 * numbered line at the top only while checkBox1 is ticked and both controls have handles. The
 * designer wires many maskedTextBox1 events to handlers that call print, whose body is empty, so
 * those events add nothing to the log. button1 clears the log and restarts the numbering.
 */
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.TempTools
{
    public partial class frmMaskBoxEvents : Form
    {
        /// <summary>
        /// Line counter shared by print2 and button1_Click. It grows only when a line is actually
        /// written and goes back to zero on a clear.
        /// </summary>
        private int c = 0;
        public frmMaskBoxEvents()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            c = 0;
            textBox1.Text = "";
        }

        /// <summary>
        /// DefWndProc can run for messages that arrive before the controls exist or have window
        /// handles. The nested null and IsHandleCreated checks act as one guard, so nothing touches
        /// them at that point. The Checked test then turns logging on or off.
        /// </summary>
        void print2(string str)
        {
            if (textBox1 != null && textBox1.IsHandleCreated)
            if (checkBox1 != null && checkBox1.IsHandleCreated)
            if (checkBox1.Checked)
            {
                c++;
                // Newest lines go on top. With c at 4 and str "X", the box becomes "0005 X", a
                // newline, then the old log. The whole Text is reassigned on every call.
                textBox1.Text = c.ToString("0000") + " " + str + Environment.NewLine + textBox1.Text;
            }
        }

        /// <summary>
        /// The override is on the form, so it sees messages reaching the form's own default window
        /// procedure, not messages handled by maskedTextBox1's window.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            // The message text is taken before the base call so the log shows it as received. The
            // ToString after the call can differ, for example in Result.
            var str1 = m.ToString() + " -> ";
            base.DefWndProc(ref m);
            print2(str1 + m.ToString());
        }


        /// <summary>
        /// Empty body. Every maskedTextBox1 handler below calls this, so their event names never
        /// reach textBox1; only print2 writes to the log.
        /// </summary>
        void print(string str)
        {
        }

        /// <summary>
        /// From here on, each handler passes only its event's name to print and never reads or
        /// changes the event arguments.
        /// </summary>
        private void maskedTextBox1_Click(object sender, EventArgs e)
        {
            print("Click");
        }

        private void maskedTextBox1_DoubleClick(object sender, EventArgs e)
        {
            print("DoubleClick");
        }

        private void maskedTextBox1_MouseCaptureChanged(object sender, EventArgs e)
        {
            print("MouseCaptureChanged");
        }

        private void maskedTextBox1_MouseClick(object sender, MouseEventArgs e)
        {
            print("MouseClick");
        }

        private void maskedTextBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            print("MouseDoubleClick");
        }

        private void maskedTextBox1_ChangeUICues(object sender, UICuesEventArgs e)
        {
            print("ChangeUICues");
        }


        private void maskedTextBox1_ControlAdded(object sender, ControlEventArgs e)
        {
            print("ControlAdded");
        }

        private void maskedTextBox1_ControlRemoved(object sender, ControlEventArgs e)
        {
            print("ControlRemoved");
        }

        private void maskedTextBox1_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            print("HelpRequested");
        }

        private void maskedTextBox1_ImeModeChanged(object sender, EventArgs e)
        {
            print("ImeModeChanged");
        }

        /// <summary>
        /// The rejected position and hint in the arguments are not read; only the event name is
        /// passed on.
        /// </summary>
        private void maskedTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            print("MaskInputRejected");
        }

        private void maskedTextBox1_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e)
        {
            print("QueryAccessibilityHelp");
        }

        private void maskedTextBox1_StyleChanged(object sender, EventArgs e)
        {
            print("StyleChanged");
        }

        private void maskedTextBox1_SystemColorsChanged(object sender, EventArgs e)
        {
            print("SystemColorsChanged");
        }

        private void maskedTextBox1_DragDrop(object sender, DragEventArgs e)
        {
            print("DragDrop");
        }

        private void maskedTextBox1_DragEnter(object sender, DragEventArgs e)
        {
            print("DragEnter");
        }

        private void maskedTextBox1_DragLeave(object sender, EventArgs e)
        {
            print("DragLeave");
        }

        private void maskedTextBox1_DragOver(object sender, DragEventArgs e)
        {
            print("DragOver");
        }

        private void maskedTextBox1_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            print("GiveFeedback");
        }

        private void maskedTextBox1_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            print("QueryContinueDrag");
        }

        private void maskedTextBox1_Enter(object sender, EventArgs e)
        {
            print("Enter");
        }

        private void maskedTextBox1_Leave(object sender, EventArgs e)
        {
            print("Leave");
        }

        private void maskedTextBox1_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            print("TypeValidationCompleted");
        }

        private void maskedTextBox1_Validated(object sender, EventArgs e)
        {
            print("Validated");
        }

        /// <summary>
        /// e.Cancel is left false, so validation always lets focus leave maskedTextBox1.
        /// </summary>
        private void maskedTextBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            print("Validating");
        }

        /// <summary>
        /// Handled and SuppressKeyPress stay false, so keys still reach the masked text box as
        /// usual.
        /// </summary>
        private void maskedTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            print("KeyDown");
        }

        private void maskedTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            print("KeyPress");
        }

        private void maskedTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            print("KeyUp");
        }

        private void maskedTextBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            print("PreviewKeyDown");
        }

        private void maskedTextBox1_Layout(object sender, LayoutEventArgs e)
        {
            print("Layout");
        }

        private void maskedTextBox1_MarginChanged(object sender, EventArgs e)
        {
            print("MarginChanged");
        }

        private void maskedTextBox1_Move(object sender, EventArgs e)
        {
            print("Move");
        }

        private void maskedTextBox1_Resize(object sender, EventArgs e)
        {
            print("Resize");
        }

        private void maskedTextBox1_MouseDown(object sender, MouseEventArgs e)
        {
            print("MouseDown");
        }

        private void maskedTextBox1_MouseEnter(object sender, EventArgs e)
        {
            print("MouseEnter");
        }

        private void maskedTextBox1_MouseHover(object sender, EventArgs e)
        {
            print("MouseHover");
        }

        private void maskedTextBox1_MouseLeave(object sender, EventArgs e)
        {
            print("MouseLeave");
        }

        /// <summary>
        /// Unlike its neighbours, this handler makes no call to print at all.
        /// </summary>
        private void maskedTextBox1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void maskedTextBox1_MouseUp(object sender, MouseEventArgs e)
        {
            print("MouseUp");
        }

        private void maskedTextBox1_BackColorChanged(object sender, EventArgs e)
        {
            print("BackColorChanged");
        }

        private void maskedTextBox1_BindingContextChanged(object sender, EventArgs e)
        {
            print("BindingContextChanged");
        }

        private void maskedTextBox1_BorderStyleChanged(object sender, EventArgs e)
        {
            print("BorderStyleChanged");
        }

        private void maskedTextBox1_ClientSizeChanged(object sender, EventArgs e)
        {
            print("ClientSizeChanged");
        }

        private void maskedTextBox1_CausesValidationChanged(object sender, EventArgs e)
        {
            print("CausesValidationChanged");
        }

        private void maskedTextBox1_ContextMenuStripChanged(object sender, EventArgs e)
        {
            print("ContextMenuStripChanged");
        }

        private void maskedTextBox1_CursorChanged(object sender, EventArgs e)
        {
            print("CursorChanged");
        }

        private void maskedTextBox1_DockChanged(object sender, EventArgs e)
        {
            print("DockChanged");
        }

        private void maskedTextBox1_EnabledChanged(object sender, EventArgs e)
        {
            print("EnabledChanged");
        }

        private void maskedTextBox1_FontChanged(object sender, EventArgs e)
        {
            print("FontChanged");
        }

        private void maskedTextBox1_ForeColorChanged(object sender, EventArgs e)
        {
            print("ForeColorChanged");
        }

        private void maskedTextBox1_HideSelectionChanged(object sender, EventArgs e)
        {
            print("HideSelectionChanged");
        }

        private void maskedTextBox1_IsOverwriteModeChanged(object sender, EventArgs e)
        {
            print("IsOverwriteModeChanged");
        }

        private void maskedTextBox1_LocationChanged(object sender, EventArgs e)
        {
            print("LocationChanged");
        }

        /// <summary>
        /// InitializeComponent sets Mask, Location and Size before it subscribes these handlers.
        /// Those first assignments therefore raise MaskChanged, LocationChanged and SizeChanged
        /// with no handler attached yet.
        /// </summary>
        private void maskedTextBox1_MaskChanged(object sender, EventArgs e)
        {
            print("MaskChanged");
        }

        private void maskedTextBox1_ModifiedChanged(object sender, EventArgs e)
        {
            print("ModifiedChanged");
        }

        private void maskedTextBox1_ParentChanged(object sender, EventArgs e)
        {
            print("ParentChanged");
        }

        private void maskedTextBox1_ReadOnlyChanged(object sender, EventArgs e)
        {
            print("ReadOnlyChanged");
        }

        private void maskedTextBox1_RegionChanged(object sender, EventArgs e)
        {
            print("RegionChanged");
        }

        private void maskedTextBox1_RightToLeftChanged(object sender, EventArgs e)
        {
            print("RightToLeftChanged");
        }

        private void maskedTextBox1_SizeChanged(object sender, EventArgs e)
        {
            print("SizeChanged");
        }

        private void maskedTextBox1_TabIndexChanged(object sender, EventArgs e)
        {
            print("TabIndexChanged");
        }

        private void maskedTextBox1_TabStopChanged(object sender, EventArgs e)
        {
            print("TabStopChanged");
        }

        private void maskedTextBox1_TextAlignChanged(object sender, EventArgs e)
        {
            print("TextAlignChanged");
        }

        private void maskedTextBox1_TextChanged(object sender, EventArgs e)
        {
            print("TextChanged");
        }

        private void maskedTextBox1_VisibleChanged(object sender, EventArgs e)
        {
            print("VisibleChanged");
        }

        private void frmMaskBoxEvents_Activated(object sender, EventArgs e)
        {
        
        }
    }
}
