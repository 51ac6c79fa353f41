/*
 * Lists, for each visible characteristic, the operate and reset distances along a ray at the angle
 * the user chooses, and raises DrawVector so a subscriber can draw that ray. Each descriptor in
 * _infs selects its protection through inf.index. ReLoadInf rebuilds the grid rows when the angle
 * or the group filter changes. Changes to the angle, colour or checkbox raise DrawVector, and
 * subscribers read the draw, angle and color properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex.match;

namespace MONITOR_PRIROVIA_DZ.chart
{
    /// <summary>
    /// Расстояния до точек характеристик срабатывания и возврата по лучу под заданным углом
    /// </summary>
    internal partial class frmRulesProtection : Form
    {
        #region Строка в гриде
        /// <summary>
        /// Grid row whose property names match the DataPropertyName values of the grid columns, so
        /// renaming them breaks the binding.
        /// </summary>
        class lstPoint
        {
            public string header { get; set; }
            public string state { get; set; }
            public string on { get; set; }
            public string off { get; set; }
        }
        #endregion

        private const string STR_ALL = "Все";

        private Protection[] _protections;
        private ProtectionInf[] _infs;

        public frmRulesProtection(Protection[] protections, ProtectionInf[] infProtections, int curUst)
        {
            InitializeComponent();
            _protections = protections;
            _infs = infProtections;
            comboBoxGroup.Items.Add(STR_ALL);
            for (int grp = 1; grp <= 6; grp++) comboBoxGroup.Items.Add("Гр. " + grp.ToString());
            // Index 0 is "all" and indices 1..6 are groups 1..6, so curUst outside 1..6 selects
            // all groups. The fields are assigned before this line because changing the index runs
            // the handler that calls ReLoadInf.
            comboBoxGroup.SelectedIndex = curUst >= 1 && curUst <= 6 ? curUst : 0;
        }

        public event EventHandler DrawVector;

        /// <summary>
        /// Carries no data; handlers read the ray settings from the form's properties.
        /// </summary>
        protected void OnDrawVector()
        {
            if (DrawVector != null) DrawVector(this, EventArgs.Empty);
        }

        /// <summary>
        /// Показывать луч на диаграмме
        /// </summary>
        public bool draw { get { return checkBoxDraw.Checked; } }

        /// <summary>
        /// Угол луча
        /// </summary>
        public float angle { get { return (float)numericUpDownAngle.Value; } }

        /// <summary>
        /// Цвет луча
        /// </summary>
        public Color color { get { return buttonColor.BackColor; } }

        /// <summary>
        /// Two decimals, with amperes for current, volts for voltage, and ohms for every other
        /// magnitude type.
        /// </summary>
        private static string format(aMagnitudeTypes magnitudeType)
        {
            switch (magnitudeType)
            {
                case aMagnitudeTypes.I: return "0.00 А";
                case aMagnitudeTypes.U: return "0.00 В";
                default: return "0.00 Ом";
            }
        }

        /// <summary>
        /// Перезагрузка точек всех выведенных характеристик
        /// </summary>
        public void ReLoadInf()
        {
            List<lstPoint> points = new List<lstPoint>();
            foreach (ProtectionInf inf in _infs)
            {
                Protection p = _protections[inf.index];
                // Skips hidden or failed descriptors and protections without operate points, which
                // also keeps the modulo below from using a zero length.
                if (!inf.visible || inf.err || p == null || p.on == null || p.on.Length == 0) continue;
                // A group filter above 0 keeps only descriptors of that group.
                if (comboBoxGroup.SelectedIndex > 0 && inf.grp != comboBoxGroup.SelectedIndex) continue;
                // The angle is turned into a point index by dividing by the protection's angular
                // step, rounding and wrapping. For example, angle 90 with step 5 gives 18, and
                // with 72 points angle 359.9 gives 71.98, which rounds to 72 and wraps to 0. The
                // off array is read at the same index.
                int i = (int)Math.Round(angle / p.step) % p.on.Length;
                string f = format(inf.magnitudeType);
                points.Add(new lstPoint() { header = inf.header, state = inf.state, on = p.on[i].ToString(f), off = p.off[i].ToString(f) });
            }
            // Assigning a new list refreshes the grid, and an empty list clears it.
            bindingSourcePoints.DataSource = points;
        }

        private void frmRulesProtection_Load(object sender, EventArgs e)
        {
            ReLoadInf();
            // Load fills the grid and raises the event so the ray appears as soon as the form
            // opens.
            OnDrawVector();
        }

        private void frmRulesProtection_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unchecking raises CheckedChanged, so subscribers see draw as false. If the box is
            // already unchecked, nothing is raised.
            checkBoxDraw.Checked = false;
        }

        private void numericUpDownAngle_ValueChanged(object sender, EventArgs e)
        {
            ReLoadInf();
            OnDrawVector();
        }

        private void comboBoxGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group filter changes only the rows, not the ray, so no DrawVector is raised.
            ReLoadInf();
        }

        private void checkBoxDraw_CheckedChanged(object sender, EventArgs e)
        {
            OnDrawVector();
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = buttonColor.BackColor;
            if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
            // The colour is applied and the event raised only after the dialog returns OK.
            buttonColor.BackColor = colorDialog.Color;
            OnDrawVector();
        }
    }
}
