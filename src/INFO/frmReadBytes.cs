/*
 * Reads a block of bytes from a device's memory at a chosen page, address and length, and shows
 * them as bit strings, hex bytes or fixed-point decimal numbers. The Read button sets fRead and
 * opens a modal frmReadBytesMsg window. While that window is open, the public sync method sees the
 * flag, makes one _dev.F44 call, clears the flag and stores the payload in bytes. printMsg formats
 * bytes by the selected mode, writes the text and closes the modal window, so the button handler
 * returns. Changing the mode or the decimal fields reformats the stored bytes without a new read.
 */
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.INFO
{
    partial class frmReadBytes : Form
    {
        PRIROVIA_DZ _dev;

        /// <summary>
        /// Modal wait window; printMsg(string) closes it, which ends ShowDialog in
        /// buttonRead_Click.
        /// </summary>
        private frmReadBytesMsg frmMsg;
        
        private delegate void delegatePrintMsg(string msg);

        /// <summary>
        /// Request flag: set by buttonRead_Click and cleared by sync, so each click triggers at
        /// most one F44 call.
        /// </summary>
        private bool fRead = false;
        /// <summary>
        /// Last payload, kept between reads so a mode change can reformat it; reset to empty at
        /// every read attempt so old data is not shown after a failure.
        /// </summary>
        private byte[] bytes = new byte[0];

        public frmReadBytes(PRIROVIA_DZ dev)
        {
            InitializeComponent();

            _dev = dev;
        }

        /// <summary>
        /// sync may run off the UI thread, so the call is re-posted through Invoke before the text
        /// box is touched.
        /// </summary>
        private void printMsg(string msg)
        {
            if (this.InvokeRequired)
            {
                delegatePrintMsg d = new delegatePrintMsg(printMsg);
                this.Invoke(d, new object[] { msg });
            }
            else
            {
                textBoxInf.Text = msg;
                if (frmMsg != null && frmMsg.IsHandleCreated)
                    frmMsg.Close();
            }
        }

        /// <summary>
        /// Each bit is prepended, so bit 0 ends up rightmost: 0x05 gives "00000101".
        /// </summary>
        private string byteToBitString(byte b)
        {
            string s = "";
            byte pos = 0x01;
            for (int i = 0; i < 8; i++)
            {
                s = (((b & pos) == pos) ? "1" : "0") + s;
                pos <<= 1;
            }
            return s;
        }

        /// <summary>
        /// Does nothing while bytes is empty, so switching modes before any read leaves the text
        /// box as it is.
        /// </summary>
        private void printMsg()
        {
            if (bytes.Length > 0)
            {
                string s = "";

                if (radioButtonBit.Checked)
                {
                    for (int i = 0; i < bytes.Length; i++)
                        s += byteToBitString(bytes[i]) + " ";

                    printMsg(s);
                }
                else
                    if (radioButtonByte.Checked)
                    {
                        for (int i = 0; i < bytes.Length; i++)
                            s += bytes[i].ToString("X2") + " ";

                        printMsg(s);
                    }
                    else
                        if (radioButtonDec.Checked)
                        {
                            // n is the width of one number in bytes. With 2 integer bytes, 1
                            // fraction byte and 7 bytes read, two numbers use bytes 0–5 and byte 6
                            // is listed as unconvertible; with both parts at 0 every byte is
                            // listed.
                            int n = (int)(numericUpDownInt.Value + numericUpDownFr.Value);
                            int indx = 0;
                            if (n > 0)
                            {
                                int digits = (int)numericUpDownDigitals.Value;
                                // Standard "n" format: the chosen count of decimal places with
                                // group separators.
                                string format = "n" + digits.ToString();

                                while (indx + n <= bytes.Length)
                                {
                                    s += Ex.match.dec2bin.to10Round(bytes, (int)numericUpDownInt.Value, (int)numericUpDownFr.Value, digits, indx).ToString(format) + " ";
                                    indx = indx + n;
                                }
                            }
                            // Bytes left over that are fewer than n are shown as hex rather than
                            // dropped.
                            if (indx < bytes.Length)
                            {
                                s += "\r\nНевозможно преобразовать (hex): ";

                                for (int i = indx; i < bytes.Length; i++)
                                    s += bytes[i].ToString("X2") + " ";
                            }

                            printMsg(s);
                        }
            }
        }

        public void sync()
        {
            if (fRead)
            {
                MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResult result
                    = _dev.F44((byte)numericUpDownPage.Value,
                                (ushort)numericUpDownAddress.Value,
                                (byte)numericUpDownLength.Value,
                                -1);
                
                // Cleared right after the call, whatever the outcome, so a failed read is not
                // retried on the next sync.
                fRead = false;

                bytes = new byte[0];

                string s = "";

                if (result == null)
                    printMsg("Null");
                else
                {
                    switch (result.Result)
                    {
                        case IO.ModBus_RTU.FunctionResults.BusyChannel:
                        case IO.ModBus_RTU.FunctionResults.Busy:
                            printMsg("Канал занят"); break;

                        case IO.ModBus_RTU.FunctionResults.ErrBytes:
                        case IO.ModBus_RTU.FunctionResults.ErrCRC:
                            {
                                s = result.Result.ToString() + " ";

                                foreach (byte b in result.Data)
                                    s += b.ToString("X2") + " ";

                                printMsg(s);
                                break;
                            }

                        case IO.ModBus_RTU.FunctionResults.ErrChannel:
                            printMsg(result.ErrChannel == null ? "ErrChannel ?" : result.ErrChannel.Number.ToString() + result.ErrChannel.Message);
                            break;

                        case IO.ModBus_RTU.FunctionResults.ErrModbys:
                            printMsg(result.MessageErrorModbus);
                            break;

                        case IO.ModBus_RTU.FunctionResults.OKQuery:
                            {
                                if (result.Data != null)
                                {
                                    try
                                    {
                                        // The payload length comes from byte 5 and the data start
                                        // at byte 6; if Data is shorter, Array.Copy throws and the
                                        // exception message is shown with bytes emptied.
                                        bytes = new byte[result.Data[5]];

                                        System.Array.Copy(result.Data, 6, bytes, 0, result.Data[5]);

                                        printMsg();
                                    }
                                    catch (System.Exception err)
                                    {
                                        bytes = new byte[0];
                                        printMsg(err.Message);
                                    }


                                }
                                break;
                            }
                        default:
                            printMsg("Неопределенная ошибка при чтении ОЗУ"); break;

                    }
                }
            }
        }

        private void buttonRead_Click(object sender, System.EventArgs e)
        {
            if (!fRead)
            {
                // набранный текст принимается в Value (Mono теряет первое изменение текста после пересчёта поля)
                foreach (NumericUpDown n in new NumericUpDown[] { numericUpDownPage, numericUpDownAddress, numericUpDownLength })
                {
                    string text = n.Text;
                    n.Text = "";
                    n.Text = text;
                }

                frmMsg = new frmReadBytesMsg();

                // Set before ShowDialog, because ShowDialog blocks until the wait window closes.
                fRead = true;

                frmMsg.ShowDialog(this);

                // If the window was closed before sync used the flag, clearing it here stops a
                // late read.
                if (fRead) fRead = false;
            }
        }

        private void checkBoxHex_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the display base of the length field changes; its Value stays the same.
            numericUpDownLength.Hexadecimal = checkBoxHex.Checked;
        }

        /// <summary>
        /// Shared by all three radio buttons and raised for both the unchecked and the checked one,
        /// so a mode switch reformats twice; the decimal fields are shown only in decimal mode.
        /// </summary>
        private void radioButtonByte_CheckedChanged(object sender, System.EventArgs e)
        {
                labelIntFr.Visible = radioButtonDec.Checked;
                numericUpDownInt.Visible = radioButtonDec.Checked;

                labelKoma.Visible = radioButtonDec.Checked;
                numericUpDownFr.Visible = radioButtonDec.Checked;

                labelDigitals.Visible = radioButtonDec.Checked;
                numericUpDownDigitals.Visible = radioButtonDec.Checked;

                printMsg();
        }

        /// <summary>
        /// Shared by the integer, fraction and rounding fields, so any change redraws the decimal
        /// output at once.
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            printMsg();
        }
    }
}
