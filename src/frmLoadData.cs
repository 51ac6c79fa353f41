/*
 * Shows how far a read has got by polling an IBytesInfo on every timer tick. With autoClose it
 * closes with OK once Processing is false. Cancel, after confirmation, closes with Cancel. The
 * form itself never stops the reader.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.IO;

namespace MONITOR_PRIROVIA_DZ
{
	/// <summary>
	/// Ход чтения данных из устройства: прочитано байт из всего
	/// </summary>
	public partial class frmLoadData : Form
	{
		private IBytesInfo _reader;
		private Boolean _autoClose = false;

		public frmLoadData(IBytesInfo reader, String caption, Boolean autoClose)
		{
			InitializeComponent();
			_reader = reader;
			if (caption != "") this.Text = caption;
			_autoClose = autoClose;
		}

		private void frmLoadData_Load(object sender, EventArgs e)
		{
			timer_Tick(sender, e);
			timer.Start();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			int bytes = _reader.Bytes;
			int done = _reader.ProcessingBytes;
			// 512 done of 2048 gives 25%. The long math avoids overflow, and zero total leaves the
			// bar alone.
			if (bytes > 0) progressBar.Value = Math.Min(100, Math.Max(0, (int)((long)done * 100 / bytes)));
			labelCount.Text = "Прочитано: " + done.ToString() + " из " + bytes.ToString() + " байт";
			if (_autoClose && !_reader.Processing)
			{
				timer.Stop();
				DialogResult = DialogResult.OK;
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Only a confirmed OK closes the form; otherwise polling goes on.
			if (MessageBox.Show(this, "Прервать чтение данных из устройства", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				timer.Stop();
				DialogResult = DialogResult.Cancel;
			}
		}
	}
}
