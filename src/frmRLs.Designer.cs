namespace MONITOR_PRIROVIA_DZ
{
    partial class frmRLs
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRLs));
            this.panelHed = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxRL4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRL3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRL2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRL1 = new System.Windows.Forms.CheckBox();
            this.mdiPanelRLs = new MONITOR_PRIROVIA_DZ.Ex.MdiPanel();
            this.panelHed.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHed
            // 
            this.panelHed.Controls.Add(this.groupBox1);
            this.panelHed.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHed.Location = new System.Drawing.Point(0, 0);
            this.panelHed.Name = "panelHed";
            this.panelHed.Size = new System.Drawing.Size(486, 61);
            this.panelHed.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxRL4);
            this.groupBox1.Controls.Add(this.checkBoxRL3);
            this.groupBox1.Controls.Add(this.checkBoxRL2);
            this.groupBox1.Controls.Add(this.checkBoxRL1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(206, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Отображение";
            // 
            // checkBoxRL4
            // 
            this.checkBoxRL4.AutoSize = true;
            this.checkBoxRL4.Location = new System.Drawing.Point(153, 19);
            this.checkBoxRL4.Name = "checkBoxRL4";
            this.checkBoxRL4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxRL4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxRL4.TabIndex = 0;
            this.checkBoxRL4.Text = "KL4";
            this.checkBoxRL4.UseVisualStyleBackColor = true;
            this.checkBoxRL4.CheckedChanged += new System.EventHandler(this.checkBoxRL4_CheckedChanged);
            // 
            // checkBoxRL3
            // 
            this.checkBoxRL3.AutoSize = true;
            this.checkBoxRL3.Location = new System.Drawing.Point(104, 19);
            this.checkBoxRL3.Name = "checkBoxRL3";
            this.checkBoxRL3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxRL3.Size = new System.Drawing.Size(46, 17);
            this.checkBoxRL3.TabIndex = 0;
            this.checkBoxRL3.Text = "KL3";
            this.checkBoxRL3.UseVisualStyleBackColor = true;
            this.checkBoxRL3.CheckedChanged += new System.EventHandler(this.checkBoxRL3_CheckedChanged);
            // 
            // checkBoxRL2
            // 
            this.checkBoxRL2.AutoSize = true;
            this.checkBoxRL2.Location = new System.Drawing.Point(55, 19);
            this.checkBoxRL2.Name = "checkBoxRL2";
            this.checkBoxRL2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxRL2.Size = new System.Drawing.Size(46, 17);
            this.checkBoxRL2.TabIndex = 0;
            this.checkBoxRL2.Text = "KL2";
            this.checkBoxRL2.UseVisualStyleBackColor = true;
            this.checkBoxRL2.CheckedChanged += new System.EventHandler(this.checkBoxRL2_CheckedChanged);
            // 
            // checkBoxRL1
            // 
            this.checkBoxRL1.AutoSize = true;
            this.checkBoxRL1.Location = new System.Drawing.Point(6, 19);
            this.checkBoxRL1.Name = "checkBoxRL1";
            this.checkBoxRL1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxRL1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxRL1.TabIndex = 0;
            this.checkBoxRL1.Text = "KL1";
            this.checkBoxRL1.UseVisualStyleBackColor = true;
            this.checkBoxRL1.CheckedChanged += new System.EventHandler(this.checkBoxRL1_CheckedChanged);
            // 
            // mdiPanelRLs
            // 
            this.mdiPanelRLs.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mdiPanelRLs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mdiPanelRLs.Location = new System.Drawing.Point(0, 61);
            this.mdiPanelRLs.Name = "mdiPanelRLs";
            this.mdiPanelRLs.Size = new System.Drawing.Size(486, 324);
            this.mdiPanelRLs.TabIndex = 1;
            // 
            // frmRLs
            // 
            this.ClientSize = new System.Drawing.Size(486, 385);
            this.Controls.Add(this.mdiPanelRLs);
            this.Controls.Add(this.panelHed);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(330, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(230, 220);
            this.Name = "frmRLs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Выходы KL";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRLs_FormClosed);
            this.Load += new System.EventHandler(this.frmRLs_Load);
            this.panelHed.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelHed;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxRL4;
        private System.Windows.Forms.CheckBox checkBoxRL3;
        private System.Windows.Forms.CheckBox checkBoxRL2;
        private System.Windows.Forms.CheckBox checkBoxRL1;
        private MONITOR_PRIROVIA_DZ.Ex.MdiPanel mdiPanelRLs;
    }
}
