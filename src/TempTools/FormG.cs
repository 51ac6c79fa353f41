/*
 * Redraws a polar chart on the panel each time any input changes. It overlays a test vector built
 * from the four numeric inputs and a fixed five-vertex polygon.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Ex.match;
using MONITOR_PRIROVIA_DZ.Memo;

namespace MONITOR_PRIROVIA_DZ.TempTools
{
	public partial class FormG : Form
	{
		public FormG()
		{
			InitializeComponent();

		}

        private void gPanel1_Paint(object sender, PaintEventArgs e)
        {
            gPolar1.Draw(new System.Drawing.Rectangle(0, 0, gPanel1.Width, gPanel1.Height), e.Graphics);
            // This is set after the chart call, so anti-aliasing affects only the vector and
            // polygon drawn next.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            gPolar1.DrawVector(e.Graphics, new ChartPolar.vector(new polar.point((float)Lh.Value, (float)Ah.Value), new polar.point((float)Le.Value, (float)Ae.Value), "Test", System.Drawing.Color.Blue, -1f), checkBox1.Checked);
            gPolar1.DrawPolygon(e.Graphics, new ChartPolar.Polygon(new polar.point[] { new polar.point(0.3f, 10), new polar.point(0.9f, 30), new polar.point(0.7f, 125), new polar.point(0.5f, 210), new polar.point(0.5f, 280) }, System.Drawing.Color.DarkViolet, "", -1f));
        }

        private void prm_Changed(object sender, EventArgs e)
        {
            // Every input's change event comes here, and Refresh repaints the panel at once.
            gPanel1.Refresh();
        }
	}
}
