/*
 * Modal progress dialog for a read running in a frmAI parent. A 250 ms timer polls the parent's
 * stepRead, stepMax and readArray, shows the percentage and the step count, and closes with OK
 * once readArray turns false. If the parent has been disposed, it closes without setting a result,
 * and the Cancel button closes it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.INFO
{
    class frmAIMsg : Form
    {
        private frmAI _parent;
        
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAIMsg));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.infoLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.aLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(87, 78);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(12, 9);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(225, 13);
            this.infoLabel.TabIndex = 1;
            this.infoLabel.Text = "Чтение данных из устройства";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 48);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(225, 10);
            this.progressBar.TabIndex = 2;
            // 
            // timer
            // 
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // aLabel
            // 
            this.aLabel.Location = new System.Drawing.Point(12, 26);
            this.aLabel.Name = "aLabel";
            this.aLabel.Size = new System.Drawing.Size(225, 13);
            this.aLabel.TabIndex = 3;
            this.aLabel.Text = "0";
            this.aLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmAIMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(249, 119);
            this.ControlBox = false;
            this.Controls.Add(this.aLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAIMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Чтение данных АИ";
            this.Load += new System.EventHandler(this.frmAIMsg_Load);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonCancel;
        #endregion
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Timer timer;
        private Label aLabel;

        public frmAIMsg(frmAI parent, String text)
        {
            InitializeComponent();
            infoLabel.Text = text;
            _parent = parent;
            
        }

        private void setInfo()
        {
           // The percentage is clamped to 0–100: stepRead 30 of stepMax 120 gives 25.
           float pr = _parent.stepMax == 0 ? 100f : ((float)_parent.stepRead*100f/_parent.stepMax);
            
           if(pr<0) progressBar.Value=0;
            else if(pr>100) progressBar.Value=100;
                else progressBar.Value=(int)pr;
            aLabel.Text = _parent.stepRead.ToString();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The parent is checked first because its properties are read in the other branch.
            if (_parent.IsDisposed) Close();
            else {
                if (_parent.readArray) setInfo();
                else {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void frmAIMsg_Load(object sender, EventArgs e)
        {
            setInfo();
            timer.Start();
        }
    }
}
