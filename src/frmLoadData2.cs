/*
 * Progress dialog for reading data from a device: with autoClose it polls the reader on a timer
 * and sets DialogResult to OK once reading ends, and the cancel button sets Cancel after the user
 * confirms.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.IO;


namespace MONITOR_PRIROVIA_DZ
{
	public partial class frmLoadData2 : Form
	{
		private IBytesInfo _reader;
		private Boolean _autoClose = false;

		public frmLoadData2(IBytesInfo reader=null, Boolean autoClose=false, String caption="", String text="")
		{
			InitializeComponent();
			_reader = reader;
			// Empty text or caption keeps the designer's wording.
			if (text != "") labelCount.Text = text;
			if (caption !="")this.Text = caption;
			_autoClose = autoClose;
		}

		private void frmLoadData_Load(object sender, EventArgs e)
		{
			if (_autoClose) timer.Start();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			// A null reader counts as finished, so the dialog ends on the first tick, 250 ms after
			// load.
			if (_reader == null || !_reader.Processing)
			{
				timer.Stop();
				DialogResult = DialogResult.OK;
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, "Прервать чтение данных из устройства", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				timer.Stop();
				DialogResult = DialogResult.Cancel;
			}
		}
	}
}
