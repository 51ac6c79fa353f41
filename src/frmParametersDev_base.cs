/*
 * Base form for device parameter windows: derived forms reach the device through _dev, and _sts
 * links the window to the state record passed in.
 */
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.sets;

namespace MONITOR_PRIROVIA_DZ
{
    public class frmParametersDev_base : Form
    {
        protected PRIROVIA_DZ _dev;
        protected AppliFormSettings _sts;

        private System.ComponentModel.IContainer components = null;

        public frmParametersDev_base(PRIROVIA_DZ dev, IFormSettingsData dataStateForm)
        {
            this.InitializeComponent();

            _dev = dev;
            // Created after InitializeComponent, so it receives the form with its designer size
            // and manual start position already set.
            _sts = new AppliFormSettings(this, dataStateForm);
        }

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
            this.SuspendLayout();
            // 
            // frmParametersDev_base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParametersDev_base";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmParametersDev_base";
            this.ResumeLayout(false);
        }
    }
}
