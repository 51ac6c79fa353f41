/*
 * Reads the 0x35 measurement registers from 0xF100 in F03 requests of at most 8 registers each,
 * then shows decoded analog values in a grid. reLoad resets the step counter, sets readArray and
 * shows a modal frmAIMsg that is given this form. Each sync call then makes one request and copies
 * its payload into the shared registers buffer, until stepMax steps have succeeded. Unless the
 * dialog returns Cancel, every analog value of the device is then decoded from that buffer.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ.INFO
{
    /// <summary>
    /// Данные платы АИ: регистры измерений 0xF100…0xF134 читаются по шагам (F03) и выводятся
    /// по списку аналоговых величин устройства
    /// </summary>
    public partial class frmAI : Form
    {
        /// <summary>Первый регистр измерений</summary>
        private const ushort FIRST_REGISTER = 0xF100;
        /// <summary>Число регистров измерений (0xF100…0xF134)</summary>
        private const int REGISTERS = 0x35;
        /// <summary>Регистров за один шаг чтения</summary>
        private const int STEP_REGISTERS = 8;

        private PRIROVIA_DZ _dev;
        /// <summary>
        /// Holds 2 bytes per register (106 bytes). A register's bytes start at offset (address -
        /// 0xF100) * 2.
        /// </summary>
        private byte[] registers = new byte[REGISTERS * 2];

        public frmAI(PRIROVIA_DZ dev)
        {
            InitializeComponent();
            _dev = dev;
        }

        /// <summary>Прочитано шагов</summary>
        public int stepRead { get; private set; }

        /// <summary>Всего шагов</summary>
        public int stepMax { get { return (REGISTERS + STEP_REGISTERS - 1) / STEP_REGISTERS; } }

        /// <summary>Идет чтение</summary>
        public bool readArray { get; private set; }

        /// <summary>
        /// Очередной шаг чтения (поток опроса устройства); неудачный шаг повторяется
        /// </summary>
        public bool sync()
        {
            if (!readArray) return false;

            int first = stepRead * STEP_REGISTERS;
            // Steps 0 to 5 read 8 registers each; step 6 reads 0x35 - 48 = 5.
            int count = Math.Min(STEP_REGISTERS, REGISTERS - first);
            FunctionResult res = _dev.F03((ushort)(FIRST_REGISTER + first), (ushort)count);
            // A reply is accepted only if it has count*2 data bytes plus 5 more; the payload
            // starts at offset 3.
            if (res.Result == FunctionResults.OKQuery && res.Data != null && res.Data.Length == count * 2 + 5)
            {
                Array.Copy(res.Data, 3, registers, first * 2, count * 2);
                stepRead++;
                if (stepRead >= stepMax) readArray = false;
            }
            // Returns true while reading even when the step failed, so the same step is requested
            // again.
            return true;
        }

        private void reLoad()
        {
            stepRead = 0;
            readArray = true;
            DialogResult msgResult;
            using (frmAIMsg frmMsg = new frmAIMsg(this, "Чтение данных из устройства")) msgResult = frmMsg.ShowDialog(this);
            if (msgResult == DialogResult.Cancel)
            {
                readArray = false;
                return;
            }

            // The grid is rebuilt only after a read that was not cancelled.
            dataGridView.Rows.Clear();
            foreach (IAnalogValue av in _dev.AnalogValues())
                dataGridView.Rows.Add(av.name, toString(av));
        }

        /// <summary>
        /// Значение величины из прочитанных регистров: big-endian, baseLength байт, fractional дробных
        /// </summary>
        private string toString(IAnalogValue av)
        {
            // For example, Address 0xF102 gives index 4.
            int index = (((analogValue)av).Address - FIRST_REGISTER) * 2;
            UInt32 num = 0;
            for (int i = 0; i < av.baseLength; i++)
                num = (num << 8) + registers[index + i];
            // A value with all bytes set (0xFFFF for 2 bytes) is shown as eight dashes.
            if (num == Math.Pow(256, av.baseLength) - 1) return new string('-', 8);
            // For example, num 0x0180 with fractional 1 gives 384 / 256 = 1.5.
            return ((float)num / (float)Math.Pow(256, av.fractional)).ToString(av.format);
        }

        private void frmAI_Load(object sender, EventArgs e)
        {
            reLoad();
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            reLoad();
        }
    }
}
