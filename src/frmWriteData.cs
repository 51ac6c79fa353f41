/*
 * Shows the progress of a write66Arrays writer: a 250 ms timer turns its WriteBytes and Bytes into
 * a percentage and a byte count while isWrite holds. When writing stops, the dialog switches to a
 * success message and either waits for the user or sets DialogResult to OK after _closeTime
 * seconds. The single button asks before cancelling a running write and simply confirms once it
 * has ended.
 */
namespace MONITOR_PRIROVIA_DZ
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;

    public class frmWriteData : Form
    {
        private write66Arrays _writer;
        /// <summary>
        /// Moment the end of writing was first seen; the auto-close delay counts from it.
        /// </summary>
        private DateTime timeWriteOk = DateTime.Now;
        private bool writeOk = false;
        /// <summary>
        /// Seconds to wait before closing on its own; a negative value keeps the dialog open until
        /// the button is pressed.
        /// </summary>
        private decimal _closeTime = -1;

        private Button buttonEnd;
        private ProgressBar progressBar;
        private Label label1;
        private Label labelCount;
        private Timer timer;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="frmWriteData"/>
        /// с объектом записи, заголовком окна и временем ожидания
        /// </summary>
        /// <param name="closeTime">количество секунд ожидания закрытия формы, 
        /// <para><c>-1</c> закрытие в ручную.</para></param>
        public frmWriteData(write66Arrays writer, string caption, decimal closeTime)
        {
            InitializeComponent();

            this._writer = writer;
            this.Text = caption;

            this._closeTime = closeTime;
        }

        private void frmWriteData_Load(object sender, EventArgs e)
        {
            this.labelCount.Text = "Записано: 0 из " + this._writer.Bytes.ToString() + " байт";

            this.timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            string nLC;

            if (this._writer.isWrite)
            {
                // Percent done, e.g. 512 of 2048 bytes gives 51200 / 2048 = 25.
                this.progressBar.Value = (this._writer.WriteBytes * 100) / this._writer.Bytes;
                nLC = "Записано: " + this._writer.WriteBytes.ToString() + " из " + this._writer.Bytes.ToString() + " байт";
            }
            else
            {
                nLC = "Данные успешно записаны в устройство.";

                // The first tick after writing ends only records the moment and switches the
                // button to OK; later ticks check the delay, so with a close time of 3 the dialog
                // gets DialogResult.OK on the first tick at least 3 s later.
                if (this.writeOk)
                {
                    // With a negative close time the timer just stops and the dialog waits for the
                    // button.
                    if (this._closeTime < 0) this.timer.Stop();
                    else if (this.timeWriteOk.AddSeconds((double) this._closeTime) <= DateTime.Now)
                    {
                        this.timer.Stop();
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    this.progressBar.Value = 100;
                    this.buttonEnd.Text = "ОК";
                    this.timeWriteOk = DateTime.Now;
                    this.writeOk = true;
                }
            }
            // Assigned only on change so the label isn't repainted every 250 ms.
            if (this.labelCount.Text != nLC) this.labelCount.Text = nLC;
        }

        /// <summary>
        /// While writing, Cancel is set only after the user confirms; after writing, the button
        /// just returns OK.
        /// </summary>
        private void buttonEnd_Click(object sender, EventArgs e)
        {
            if (this._writer.isWrite)
            {
                if (MessageBox.Show(this, "Прервать запись данных в устройство",
                    this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    timer.Stop();
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                timer.Stop();
                this.DialogResult = DialogResult.OK;
            }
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
            this.components = new System.ComponentModel.Container();
            this.buttonEnd = new Button();
            this.progressBar = new ProgressBar();
            this.label1 = new Label();
            this.labelCount = new Label();
            this.timer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // buttonEnd
            // 
            this.buttonEnd.Location = new Point(88, 121);
            this.buttonEnd.Name = "buttonEnd";
            this.buttonEnd.Size = new Size(75, 23);
            this.buttonEnd.TabIndex = 0;
            this.buttonEnd.Text = "Отмена";
            this.buttonEnd.UseVisualStyleBackColor = true;
            this.buttonEnd.Click += new EventHandler(this.buttonEnd_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(12, 52);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(226, 19);
            this.progressBar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(46, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(153, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Запись данных в устройство";
            // 
            // labelCount
            // 
            this.labelCount.Location = new Point(12, 86);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new Size(226, 32);
            this.labelCount.TabIndex = 2;
            this.labelCount.Text = "Запись данных в устройство";
            this.labelCount.TextAlign = ContentAlignment.TopCenter;
            // 
            // timer
            // 
            this.timer.Interval = 250;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // frmWriteData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(250, 156);
            this.ControlBox = false;
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonEnd);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWriteData";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Запись данных ";
            this.Load += new EventHandler(this.frmWriteData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
