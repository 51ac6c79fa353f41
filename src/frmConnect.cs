/*
 * Dialog that collects a serial port, a baud rate and a device address. The port list comes from
 * SerialPort.GetPortNames and the rate defaults to 9600. OK closes with DialogResult.OK only when
 * the port and rate are valid, and the caller then reads the three properties.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ
{
    /// <summary>
    /// Параметры подключения устройства: порт, скорость, адрес
    /// </summary>
    public partial class frmConnect : Form
    {
        public frmConnect()
        {
            InitializeComponent();
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            // With no ports the text stays empty, and OK refuses to close.
            if (comboBoxPort.Items.Count > 0) comboBoxPort.SelectedIndex = 0;
            comboBoxRate.SelectedItem = "9600";
        }

        public string PortName { get { return comboBoxPort.Text.Trim(); } }

        public int BaudRate { get { return int.Parse(comboBoxRate.Text); } }

        /// <summary>
        /// The address control allows 1..247, so the cast always fits a byte.
        /// </summary>
        public byte Address { get { return (byte)numericUpDownAddress.Value; } }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int rate;
            if (PortName == "" || !int.TryParse(comboBoxRate.Text, out rate) || rate <= 0)
                MessageBox.Show(this, "Укажите порт и скорость обмена.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                DialogResult = DialogResult.OK;
        }
    }
}
