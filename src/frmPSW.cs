using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ
{
	/// <summary>
	/// Ввод пароля устройства для режима редактирования
	/// </summary>
	public partial class frmPSW : Form
	{
		public frmPSW(String caption)
		{
			InitializeComponent();
			if (caption != "") this.Text = caption;
		}
	}
}
