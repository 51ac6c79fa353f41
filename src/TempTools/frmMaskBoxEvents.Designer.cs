namespace MONITOR_PRIROVIA_DZ.TempTools
{
    partial class frmMaskBoxEvents
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(12, 12);
            this.maskedTextBox1.Mask = "aaaaaaaaa";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox1.TabIndex = 0;
            this.maskedTextBox1.IsOverwriteModeChanged += new System.EventHandler(this.maskedTextBox1_IsOverwriteModeChanged);
            this.maskedTextBox1.MaskChanged += new System.EventHandler(this.maskedTextBox1_MaskChanged);
            this.maskedTextBox1.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.maskedTextBox1_MaskInputRejected);
            this.maskedTextBox1.TextAlignChanged += new System.EventHandler(this.maskedTextBox1_TextAlignChanged);
            this.maskedTextBox1.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox1_TypeValidationCompleted);
            this.maskedTextBox1.BorderStyleChanged += new System.EventHandler(this.maskedTextBox1_BorderStyleChanged);
            this.maskedTextBox1.Click += new System.EventHandler(this.maskedTextBox1_Click);
            this.maskedTextBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseClick);
            this.maskedTextBox1.HideSelectionChanged += new System.EventHandler(this.maskedTextBox1_HideSelectionChanged);
            this.maskedTextBox1.ModifiedChanged += new System.EventHandler(this.maskedTextBox1_ModifiedChanged);
            this.maskedTextBox1.ReadOnlyChanged += new System.EventHandler(this.maskedTextBox1_ReadOnlyChanged);
            this.maskedTextBox1.BackColorChanged += new System.EventHandler(this.maskedTextBox1_BackColorChanged);
            this.maskedTextBox1.BindingContextChanged += new System.EventHandler(this.maskedTextBox1_BindingContextChanged);
            this.maskedTextBox1.CausesValidationChanged += new System.EventHandler(this.maskedTextBox1_CausesValidationChanged);
            this.maskedTextBox1.ClientSizeChanged += new System.EventHandler(this.maskedTextBox1_ClientSizeChanged);
            this.maskedTextBox1.ContextMenuStripChanged += new System.EventHandler(this.maskedTextBox1_ContextMenuStripChanged);
            this.maskedTextBox1.CursorChanged += new System.EventHandler(this.maskedTextBox1_CursorChanged);
            this.maskedTextBox1.DockChanged += new System.EventHandler(this.maskedTextBox1_DockChanged);
            this.maskedTextBox1.EnabledChanged += new System.EventHandler(this.maskedTextBox1_EnabledChanged);
            this.maskedTextBox1.FontChanged += new System.EventHandler(this.maskedTextBox1_FontChanged);
            this.maskedTextBox1.ForeColorChanged += new System.EventHandler(this.maskedTextBox1_ForeColorChanged);
            this.maskedTextBox1.LocationChanged += new System.EventHandler(this.maskedTextBox1_LocationChanged);
            this.maskedTextBox1.MarginChanged += new System.EventHandler(this.maskedTextBox1_MarginChanged);
            this.maskedTextBox1.RegionChanged += new System.EventHandler(this.maskedTextBox1_RegionChanged);
            this.maskedTextBox1.RightToLeftChanged += new System.EventHandler(this.maskedTextBox1_RightToLeftChanged);
            this.maskedTextBox1.SizeChanged += new System.EventHandler(this.maskedTextBox1_SizeChanged);
            this.maskedTextBox1.TabIndexChanged += new System.EventHandler(this.maskedTextBox1_TabIndexChanged);
            this.maskedTextBox1.TabStopChanged += new System.EventHandler(this.maskedTextBox1_TabStopChanged);
            this.maskedTextBox1.TextChanged += new System.EventHandler(this.maskedTextBox1_TextChanged);
            this.maskedTextBox1.VisibleChanged += new System.EventHandler(this.maskedTextBox1_VisibleChanged);
            this.maskedTextBox1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.maskedTextBox1_ControlAdded);
            this.maskedTextBox1.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.maskedTextBox1_ControlRemoved);
            this.maskedTextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.maskedTextBox1_DragDrop);
            this.maskedTextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.maskedTextBox1_DragEnter);
            this.maskedTextBox1.DragOver += new System.Windows.Forms.DragEventHandler(this.maskedTextBox1_DragOver);
            this.maskedTextBox1.DragLeave += new System.EventHandler(this.maskedTextBox1_DragLeave);
            this.maskedTextBox1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.maskedTextBox1_GiveFeedback);
            this.maskedTextBox1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.maskedTextBox1_HelpRequested);
            this.maskedTextBox1.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.maskedTextBox1_QueryContinueDrag);
            this.maskedTextBox1.QueryAccessibilityHelp += new System.Windows.Forms.QueryAccessibilityHelpEventHandler(this.maskedTextBox1_QueryAccessibilityHelp);
            this.maskedTextBox1.DoubleClick += new System.EventHandler(this.maskedTextBox1_DoubleClick);
            this.maskedTextBox1.Enter += new System.EventHandler(this.maskedTextBox1_Enter);
            this.maskedTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedTextBox1_KeyDown);
            this.maskedTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox1_KeyPress);
            this.maskedTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.maskedTextBox1_KeyUp);
            this.maskedTextBox1.Layout += new System.Windows.Forms.LayoutEventHandler(this.maskedTextBox1_Layout);
            this.maskedTextBox1.Leave += new System.EventHandler(this.maskedTextBox1_Leave);
            this.maskedTextBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseDoubleClick);
            this.maskedTextBox1.MouseCaptureChanged += new System.EventHandler(this.maskedTextBox1_MouseCaptureChanged);
            this.maskedTextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseDown);
            this.maskedTextBox1.MouseEnter += new System.EventHandler(this.maskedTextBox1_MouseEnter);
            this.maskedTextBox1.MouseLeave += new System.EventHandler(this.maskedTextBox1_MouseLeave);
            this.maskedTextBox1.MouseHover += new System.EventHandler(this.maskedTextBox1_MouseHover);
            this.maskedTextBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseMove);
            this.maskedTextBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseUp);
            this.maskedTextBox1.Move += new System.EventHandler(this.maskedTextBox1_Move);
            this.maskedTextBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maskedTextBox1_PreviewKeyDown);
            this.maskedTextBox1.Resize += new System.EventHandler(this.maskedTextBox1_Resize);
            this.maskedTextBox1.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.maskedTextBox1_ChangeUICues);
            this.maskedTextBox1.StyleChanged += new System.EventHandler(this.maskedTextBox1_StyleChanged);
            this.maskedTextBox1.SystemColorsChanged += new System.EventHandler(this.maskedTextBox1_SystemColorsChanged);
            this.maskedTextBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBox1_Validating);
            this.maskedTextBox1.Validated += new System.EventHandler(this.maskedTextBox1_Validated);
            this.maskedTextBox1.ParentChanged += new System.EventHandler(this.maskedTextBox1_ParentChanged);
            this.maskedTextBox1.ImeModeChanged += new System.EventHandler(this.maskedTextBox1_ImeModeChanged);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(12, 38);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(892, 296);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(118, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(199, 13);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // frmMaskBoxEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 346);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.maskedTextBox1);
            this.Name = "frmMaskBoxEvents";
            this.Text = "frmMaskBoxEvents";
            this.Activated += new System.EventHandler(this.frmMaskBoxEvents_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
