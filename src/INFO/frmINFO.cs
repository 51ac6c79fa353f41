/*
 * Builds the modification-code window. For each of the ten code digits A…J it adds a caption and a
 * PrmComboBox bound to parameter COD_A…COD_J. Each box offers only the byte values allowed for
 * that digit, and every selection change goes to prmComboBox_SelectedIndexChanged. The window's
 * parameter mask is "$INFO_".
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;


namespace MONITOR_PRIROVIA_DZ.INFO
{
    public partial class frmINFO : CNF.frmBlank
    {
        public frmINFO(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
            : base(dev, ds, info)
        {
            InitializeComponent();
            initComponents();
        }

        /// <summary>
        /// маска параметров для этого окна
        /// </summary>
        protected override string MASK_DATA { get { return "$INFO_"; } }
        /// <summary>
        /// Допустимые значения разрядов A…J кода модификации
        /// </summary>
        private static readonly byte[][] COD_VALUES = new byte[10][]
        {
            new byte[] { 1, 5 },
            new byte[] { 0, 1, 2 },
            new byte[] { 1, 2, 3, 4 },
            new byte[] { 1, 2, 3, 4 },
            new byte[] { 1, 2 },
            new byte[] { 0, 1 },
            new byte[] { 0, 1 },
            new byte[] { 0, 1 },
            new byte[] { 0, 1 },
            new byte[] { 5, 6 }
        };
        /// <summary>
        /// Инициализация составных контролов: разряды A…J кода модификации ($INFO_COD_A…J)
        /// </summary>
        private void initComponents()
        {
            // One pass per row of COD_VALUES, so adding an eleventh row would add a digit K.
            for (int i = 0; i < COD_VALUES.Length; i++)
            {
                string d = ((char)('A' + i)).ToString();
                // Columns sit 36 px apart starting at x = 12, so digit C (i = 2) lands at x = 84.
                // The caption is at y = 32 and its combo box below it at y = 48.
                Controls.Add(new Label()
                {
                    Location = new System.Drawing.Point(12 + i * 36, 32),
                    Size = new System.Drawing.Size(32, 13),
                    Text = d,
                    TextAlign = System.Drawing.ContentAlignment.TopCenter
                });
                PrmComboBox ctr = new PrmComboBox()
                {
                    Location = new System.Drawing.Point(12 + i * 36, 48),
                    Name = "prmComboBoxCOD_" + d,
                    PrmName = "COD_" + d,
                    Size = new System.Drawing.Size(32, 21),
                    TabIndex = i
                };
                Controls.Add(ctr);
                // Each list item pairs the byte value with its text, so digit J offers 5 and 6.
                ctr.DataSource = Array.ConvertAll(COD_VALUES[i], v => new listItem(v, v.ToString()));
                ctr.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            }
        }
    }
}
