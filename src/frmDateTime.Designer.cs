namespace MONITOR_PRIROVIA_DZ
{
    partial class frmDateTime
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDateTime));
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.buttonSync = new System.Windows.Forms.Button();
            this.checkBoxHend = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelUst = new System.Windows.Forms.Label();
            this.labelD = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelMonth = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelH = new System.Windows.Forms.Label();
            this.labelMinute = new System.Windows.Forms.Label();
            this.labelS = new System.Windows.Forms.Label();
            this.labelDateTimeErr = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.checkBoxAll = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm:ss ";
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(173, 67);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(124, 20);
            this.dateTimePicker.TabIndex = 0;
            this.dateTimePicker.Visible = false;
            // 
            // buttonSync
            // 
            this.buttonSync.Enabled = false;
            this.buttonSync.Location = new System.Drawing.Point(190, 93);
            this.buttonSync.Name = "buttonSync";
            this.buttonSync.Size = new System.Drawing.Size(107, 23);
            this.buttonSync.TabIndex = 1;
            this.buttonSync.Text = "Синхронизация";
            this.buttonSync.UseVisualStyleBackColor = true;
            this.buttonSync.Click += new System.EventHandler(this.buttonSync_Click);
            // 
            // checkBoxHend
            // 
            this.checkBoxHend.AutoSize = true;
            this.checkBoxHend.Location = new System.Drawing.Point(15, 70);
            this.checkBoxHend.Name = "checkBoxHend";
            this.checkBoxHend.Size = new System.Drawing.Size(151, 17);
            this.checkBoxHend.TabIndex = 2;
            this.checkBoxHend.Text = "Синхронизация в ручную";
            this.checkBoxHend.UseVisualStyleBackColor = true;
            this.checkBoxHend.CheckedChanged += new System.EventHandler(this.checkBoxHend_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Активная группа уставок";
            // 
            // labelUst
            // 
            this.labelUst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUst.Location = new System.Drawing.Point(211, 136);
            this.labelUst.Name = "labelUst";
            this.labelUst.Size = new System.Drawing.Size(40, 21);
            this.labelUst.TabIndex = 4;
            this.labelUst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelD
            // 
            this.labelD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelD.Location = new System.Drawing.Point(15, 27);
            this.labelD.Name = "labelD";
            this.labelD.Size = new System.Drawing.Size(40, 21);
            this.labelD.TabIndex = 4;
            this.labelD.Text = "00";
            this.labelD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "День";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Месяц";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(104, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Год";
            // 
            // labelMonth
            // 
            this.labelMonth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelMonth.Location = new System.Drawing.Point(61, 27);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Size = new System.Drawing.Size(40, 21);
            this.labelMonth.TabIndex = 4;
            this.labelMonth.Text = "00";
            this.labelMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelY
            // 
            this.labelY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelY.Location = new System.Drawing.Point(107, 27);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(40, 21);
            this.labelY.TabIndex = 4;
            this.labelY.Text = "00";
            this.labelY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(162, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Час";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(208, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Мин.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(254, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Сек.";
            // 
            // labelH
            // 
            this.labelH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelH.Location = new System.Drawing.Point(165, 27);
            this.labelH.Name = "labelH";
            this.labelH.Size = new System.Drawing.Size(40, 21);
            this.labelH.TabIndex = 4;
            this.labelH.Text = "00";
            this.labelH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMinute
            // 
            this.labelMinute.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelMinute.Location = new System.Drawing.Point(211, 27);
            this.labelMinute.Name = "labelMinute";
            this.labelMinute.Size = new System.Drawing.Size(40, 21);
            this.labelMinute.TabIndex = 4;
            this.labelMinute.Text = "00";
            this.labelMinute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelS
            // 
            this.labelS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelS.Location = new System.Drawing.Point(257, 27);
            this.labelS.Name = "labelS";
            this.labelS.Size = new System.Drawing.Size(40, 21);
            this.labelS.TabIndex = 4;
            this.labelS.Text = "00";
            this.labelS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDateTimeErr
            // 
            this.labelDateTimeErr.AutoSize = true;
            this.labelDateTimeErr.ForeColor = System.Drawing.Color.Red;
            this.labelDateTimeErr.Location = new System.Drawing.Point(75, 50);
            this.labelDateTimeErr.Name = "labelDateTimeErr";
            this.labelDateTimeErr.Size = new System.Drawing.Size(155, 13);
            this.labelDateTimeErr.TabIndex = 5;
            this.labelDateTimeErr.Text = "Не корректные дата и время";
            this.labelDateTimeErr.Visible = false;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // checkBoxAll
            // 
            this.checkBoxAll.AutoSize = true;
            this.checkBoxAll.Location = new System.Drawing.Point(15, 93);
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.Size = new System.Drawing.Size(105, 17);
            this.checkBoxAll.TabIndex = 2;
            this.checkBoxAll.Text = "Все устройства";
            this.checkBoxAll.UseVisualStyleBackColor = true;
            // 
            // frmDateTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(308, 171);
            this.Controls.Add(this.labelDateTimeErr);
            this.Controls.Add(this.labelS);
            this.Controls.Add(this.labelY);
            this.Controls.Add(this.labelMinute);
            this.Controls.Add(this.labelMonth);
            this.Controls.Add(this.labelH);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelD);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelUst);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxAll);
            this.Controls.Add(this.checkBoxHend);
            this.Controls.Add(this.buttonSync);
            this.Controls.Add(this.dateTimePicker);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(140, 150);
            this.Name = "frmDateTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Дата и время";
            this.Load += new System.EventHandler(this.frmDateTime_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Button buttonSync;
        private System.Windows.Forms.CheckBox checkBoxHend;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelUst;
        private System.Windows.Forms.Label labelD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelMonth;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelH;
        private System.Windows.Forms.Label labelMinute;
        private System.Windows.Forms.Label labelS;
        private System.Windows.Forms.Label labelDateTimeErr;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.CheckBox checkBoxAll;
    }
}
