namespace MONITOR_PRIROVIA_DZ
{
    public partial class frmProtectionState : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label37;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOZ1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOZ2;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOZ3;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOZ4;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOZ5;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOZ6;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOZ7;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOZ8;
        private System.Windows.Forms.GroupBox groupBox2;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOZ1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOZ2;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOZ3;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOZ4;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOZ5;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOZ6;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOZ7;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOZ8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZNZ1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZNZ2;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZNZ3;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZNZ4;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZNZ5;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZNZ6;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZNZ7;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZNZ8;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZNZ1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZNZ2;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZNZ3;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZNZ4;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZNZ5;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZNZ6;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZNZ7;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZNZ8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartDF1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartDF2;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartDF3;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartDF4;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartDF5;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartDF6;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartDF7;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartDF8;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkDF1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkDF2;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkDF3;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkDF4;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkDF5;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkDF6;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkDF7;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkDF8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOBR1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartOBR2;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOBR1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkOBR2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZN1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHStartZN2;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZN1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHWkZN2;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.CheckBox checkBoxOZ1;
        private System.Windows.Forms.CheckBox checkBoxOZ6;
        private System.Windows.Forms.CheckBox checkBoxOZ5;
        private System.Windows.Forms.CheckBox checkBoxOZ4;
        private System.Windows.Forms.CheckBox checkBoxOZ3;
        private System.Windows.Forms.CheckBox checkBoxOZ7;
        private System.Windows.Forms.CheckBox checkBoxOZ8;
        private System.Windows.Forms.CheckBox checkBoxOZ2;
        private System.Windows.Forms.CheckBox checkBoxZNZ8;
        private System.Windows.Forms.CheckBox checkBoxZNZ7;
        private System.Windows.Forms.CheckBox checkBoxZNZ6;
        private System.Windows.Forms.CheckBox checkBoxZNZ5;
        private System.Windows.Forms.CheckBox checkBoxZNZ4;
        private System.Windows.Forms.CheckBox checkBoxZNZ1;
        private System.Windows.Forms.CheckBox checkBoxZNZ2;
        private System.Windows.Forms.CheckBox checkBoxZNZ3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox checkBoxDF8;
        private System.Windows.Forms.CheckBox checkBoxDF7;
        private System.Windows.Forms.CheckBox checkBoxDF6;
        private System.Windows.Forms.CheckBox checkBoxDF5;
        private System.Windows.Forms.CheckBox checkBoxDF4;
        private System.Windows.Forms.CheckBox checkBoxDF3;
        private System.Windows.Forms.CheckBox checkBoxDF2;
        private System.Windows.Forms.CheckBox checkBoxDF1;
        private System.Windows.Forms.CheckBox checkBoxOBR2;
        private System.Windows.Forms.CheckBox checkBoxOBR1;
        private System.Windows.Forms.CheckBox checkBoxZN2;
        private System.Windows.Forms.CheckBox checkBoxZN1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.CheckBox checkBoxAPV2;
        private System.Windows.Forms.CheckBox checkBoxAPV1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHAPV1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHAPV2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckBox checkBoxUROV2;
        private System.Windows.Forms.CheckBox checkBoxUROV1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHUROV1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHUROV2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox checkBoxACHR2;
        private System.Windows.Forms.CheckBox checkBoxACHR1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHACHR1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHACHR2;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.CheckBox checkBoxCAPV2;
        private System.Windows.Forms.CheckBox checkBoxCAPV1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHCAPV1;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH indicatorHCAPV2;
        private System.Windows.Forms.Button buttonAcknowledgment;

        private MONITOR_PRIROVIA_DZ.Devices.PRIROVIA_DZ _dev;
        private MONITOR_PRIROVIA_DZ.sets.AppliFormSettings sts;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH[] StartOZs;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH[] WkOZs;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH[] StartZNZs;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH[] WkZNZs;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH[] StartDFs;
        private MONITOR_PRIROVIA_DZ.Memo.Indicators.IndicatorH[] WkDFs;
        private System.Windows.Forms.CheckBox[] wasOZs;
        private System.Windows.Forms.CheckBox[] wasZNZs;
        private System.Windows.Forms.CheckBox[] wasDFs;

        private void InitializeComponent()
        {
            throw new System.NotImplementedException(); // placeholder: issue "Measurement and control windows"
        }
    }
}
