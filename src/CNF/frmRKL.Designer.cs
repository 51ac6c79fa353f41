namespace MONITOR_PRIROVIA_DZ.CNF
{
    partial class frmRKL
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
            this.listBoxOut = new System.Windows.Forms.ListBox();
            this.buttonFIZRL = new System.Windows.Forms.Button();
            this.buttonNAZLOUT = new System.Windows.Forms.Button();
            this.buttonUSLSBR = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxOut
            // 
            this.listBoxOut.DisplayMember = "Text";
            this.listBoxOut.ForeColor = System.Drawing.Color.Blue;
            this.listBoxOut.FormattingEnabled = true;
            this.listBoxOut.Location = new System.Drawing.Point(12, 12);
            this.listBoxOut.Name = "listBoxOut";
            this.listBoxOut.Size = new System.Drawing.Size(77, 225);
            this.listBoxOut.TabIndex = 0;
            this.listBoxOut.ValueMember = "ID";
            this.listBoxOut.DoubleClick += new System.EventHandler(this.buttonFIZRL_Click);
            // 
            // buttonFIZRL
            // 
            this.buttonFIZRL.Location = new System.Drawing.Point(101, 12);
            this.buttonFIZRL.Name = "buttonFIZRL";
            this.buttonFIZRL.Size = new System.Drawing.Size(250, 25);
            this.buttonFIZRL.TabIndex = 1;
            this.buttonFIZRL.Text = "Назначения на физические реле";
            this.buttonFIZRL.UseVisualStyleBackColor = true;
            this.buttonFIZRL.Click += new System.EventHandler(this.buttonFIZRL_Click);
            // 
            // buttonNAZLOUT
            // 
            this.buttonNAZLOUT.Location = new System.Drawing.Point(101, 43);
            this.buttonNAZLOUT.Name = "buttonNAZLOUT";
            this.buttonNAZLOUT.Size = new System.Drawing.Size(250, 25);
            this.buttonNAZLOUT.TabIndex = 2;
            this.buttonNAZLOUT.Text = "Назначение логического выхода";
            this.buttonNAZLOUT.UseVisualStyleBackColor = true;
            this.buttonNAZLOUT.Click += new System.EventHandler(this.buttonNAZLOUT_Click);
            // 
            // buttonUSLSBR
            // 
            this.buttonUSLSBR.Location = new System.Drawing.Point(101, 74);
            this.buttonUSLSBR.Name = "buttonUSLSBR";
            this.buttonUSLSBR.Size = new System.Drawing.Size(250, 25);
            this.buttonUSLSBR.TabIndex = 3;
            this.buttonUSLSBR.Text = "Условия сброса";
            this.buttonUSLSBR.UseVisualStyleBackColor = true;
            this.buttonUSLSBR.Click += new System.EventHandler(this.buttonUSLSBR_Click);
            // 
            // frmRKL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 249);
            this.Controls.Add(this.buttonUSLSBR);
            this.Controls.Add(this.buttonNAZLOUT);
            this.Controls.Add(this.buttonFIZRL);
            this.Controls.Add(this.listBoxOut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRKL";
            this.Text = "Выходы KL";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox listBoxOut;
        private System.Windows.Forms.Button buttonFIZRL;
        private System.Windows.Forms.Button buttonNAZLOUT;
        private System.Windows.Forms.Button buttonUSLSBR;
    }
}
