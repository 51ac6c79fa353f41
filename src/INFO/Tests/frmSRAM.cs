/*
 * Runs a memory test on a device's SRAM. The form reads a 20-bit start and end address and a fill
 * byte, then either writes that byte across the range or reads the range back and counts bytes
 * that differ. Each button handler calls initTest, sets state and opens a modal frmSRAMMsg that is
 * given this form, while sync performs the block transfers. The handlers and sync share state,
 * cAddress, eAddress, tByte and cErr, and setting state to none makes sync return at its next
 * retry. Progress and mismatches are written to infoTextBox.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.INFO.Tests
{
    public partial class frmSRAM : Form
    {
        private MONITOR_PRIROVIA_DZ.Devices.PRIROVIA_DZ _dev;

        /// <summary>
        /// initTest only starts a new run while state is none, so a write and a check cannot
        /// overlap.
        /// </summary>
        public enum stateTests {none = 0, writeData = 1, testData};
        public stateTests state { get; private set; }
        private IContainer components = null;
        /// <summary>
        /// Pattern byte that a write stores and a check expects; initTest sets it from the radio
        /// buttons.
        /// </summary>
        private byte tByte = 0;


        public frmSRAM(MONITOR_PRIROVIA_DZ.Devices.PRIROVIA_DZ dev)
        {
            InitializeComponent();
            state = stateTests.none;
            cAddress = 0;
            hAddress = 0;
            eAddress = 0;
            cErr = -1;
            _dev = dev;
        }

        /// <summary>
        /// Next address to transfer; after a cancel it shows how far the run got.
        /// </summary>
        public uint cAddress { get; private set; }

        public uint hAddress { get; private set; }

        public uint eAddress { get; private set; }

        /// <summary>
        /// Stays -1 after construction or a write, and counts mismatches from 0 during a check.
        /// </summary>
        public int cErr { get; private set; }

        private delegate void addInfoDelegate(string meg);
        /// <summary>
        /// If called from a thread other than the text box's, it re-invokes itself through the
        /// delegate on the UI thread, so only that thread appends text.
        /// </summary>
        private void addInfo(string meg)
        {
            addInfoDelegate d = new addInfoDelegate(addInfo);
            if (infoTextBox.InvokeRequired)
                infoTextBox.Invoke(d, new object[] { meg });
            else
                infoTextBox.Text += "\r\n" + meg;
        }

        /// <summary>
        /// Transfers the range from cAddress to eAddress for the current state and returns false on
        /// every path, leaving state as none once the loop ends.
        /// </summary>
        public bool sync()
        {
            uint eAddr;
            uint sizeData;
            byte[] data; 
            
            switch (state)
            {
                case stateTests.writeData:
                    data = new byte[0];
                    while (cAddress <= eAddress && state == stateTests.writeData)
                    {
                        // Blocks never cross a 64 KiB page. For example, cAddress 0x2FFC0 gives
                        // eAddr 0x2FFFF and 64 bytes, so the next block starts at 0x30000.
                        eAddr = (cAddress | 0xffff);
                        if (eAddr > eAddress) eAddr = eAddress;
                        sizeData = eAddr - cAddress + 1;
                        // Each request is capped at 128 bytes.
                        if (sizeData > 128) sizeData = 128;
                        // The fill buffer is rebuilt only when the block size changes, such as for
                        // a short block at a page end.
                        if (data.Length != sizeData)
                        {
                            data = new byte[sizeData];
                            for (int i = 0; i < sizeData; i++)
                                data[i] = tByte;
                        }
                        // A failed write is retried on the same block until the device answers
                        // OKQuery; only state becoming none ends the retries.
                        do
                        {
                            if (state == stateTests.none) return false;
                        }
                        while (_dev.F66(cAddress, data).Result != MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.OKQuery);
                        // eAddress is at most 0xFFFFF, so this addition cannot overflow, and the
                        // loop stops once cAddress passes eAddress.
                        cAddress += sizeData;
                    }
                    state = stateTests.none;
                    return false;
                case stateTests.testData:
                    while (cAddress <= eAddress && state == stateTests.testData)
                    {
                        eAddr = (cAddress | 0xffff);
                        if (eAddr > eAddress) eAddr = eAddress;
                        sizeData = eAddr - cAddress + 1;
                        if (sizeData > 128) sizeData = 128;

                        MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResult rs;
                        do
                        {
                            if (state == stateTests.none) return false;
                            // The cast keeps the value because sizeData is at most 128.
                            rs = _dev.F44(cAddress, (byte)sizeData);
                        }
                        while (rs.Result != MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.OKQuery);
                        
                        // The returned bytes are read from Data starting at offset 6, one per
                        // address of the block.
                        for(int i = 0; i < sizeData; i++)
                            if (rs.Data[i + 6] != tByte)
                            {
                                addInfo("Err Byte a=" + (cAddress + i).ToString("X5") + " : " +
                                    "  b= " + rs.Data[i + 6].ToString("X2") + " (" + tByte.ToString("X2") + ")");
                                cErr += 1;
                            }
                        cAddress += sizeData;
                    }
                    state = stateTests.none;
                    return false;
                default:
                    return false;
            }
        }



        private bool initTest()
        {
            if (state == stateTests.none)
            {
                // The page (0–F) forms the top hex digit and the address the low 16 bits. For
                // example, page 2 and address 0x0010 give 0x20010.
                hAddress = (uint)homeMumericUpDownPage.Value *0x10000u + (uint)homeNumericUpDownAddress.Value;
                eAddress = (uint)endMumericUpDownPage.Value * 0x10000u + (uint)endNumericUpDownAddress.Value;
                // Equal addresses are accepted and cover one byte.
                if (hAddress > eAddress)
                {
                    MessageBox.Show(this, "Укажите корректные начальный и конечный адреса.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    homeGroupBox.Focus();
                    return false;
                }
                else
                {
                    if (h00RadioButton.Checked) tByte = 0x00;
                    else if (h55RadioButton.Checked) tByte = 0x55;
                    else if (hAARadioButton.Checked) tByte = 0xAA;
                    else if (hFFRadioButton.Checked) tByte = 0xFF;
                    else return false;
                    cAddress = hAddress;
                    return true;
                } 
            }
            else return false;
        }

        private void writeButton_Click(object sender, EventArgs e)
        {
            if (initTest())
            {
                cErr = -1;
                state = stateTests.writeData;
                if (infoTextBox.Text != "") infoTextBox.Text += "\r\n";
                infoTextBox.Text += "Запись тестовой последовательности: " + hAddress.ToString("X5") + "-" + eAddress.ToString("X5") +" ("+tByte.ToString("X2")+")";
          
                DialogResult msgResult;
                // The dialog is modal, so the result line below is written only after it closes.
                using (frmSRAMMsg frmMsg = new frmSRAMMsg(this, "Запись тестовой последовательности")) msgResult = frmMsg.ShowDialog(this);
                // On Cancel, state is set to none so sync stops, and the address reached is
                // logged.
                if (msgResult == DialogResult.Cancel)
                {
                    state = stateTests.none;
                    infoTextBox.Text += "\r\nЗапись тестовой последовательности прервана ("+cAddress.ToString("X5")+")";
                }
                else infoTextBox.Text += "\r\nЗапись тестовой последовательности завершена.";
            }
        }

        private void testButton_Click(object sender, EventArgs e)
        {
            if (initTest())
            {
                // A check counts errors from zero, so the completion message reports the number of
                // mismatched bytes.
                cErr = 0;
                state = stateTests.testData;
                if (infoTextBox.Text != "") infoTextBox.Text += "\r\n";
                infoTextBox.Text += "Проверка содержимого SRAM: " + hAddress.ToString("X5") + "-" + eAddress.ToString("X5") + " (" + tByte.ToString("X2") + ")";

                DialogResult msgResult;
                using (frmSRAMMsg frmMsg = new frmSRAMMsg(this, "Проверка содержимого SRAM")) msgResult = frmMsg.ShowDialog(this);
                if (msgResult == DialogResult.Cancel)
                {
                    state = stateTests.none;
                    infoTextBox.Text += "\r\nПроверка содержимого SRAM прервана (" + cAddress.ToString("X5") + ")";
                }
                else infoTextBox.Text += "\r\nПроверка содержимого SRAM завершена. Ошибок: " + cErr.ToString();
            }

        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            infoTextBox.Text = "";
        }
    }
}
