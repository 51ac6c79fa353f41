/*
 * Shows a print preview of a polar chart and prints it. The constructor keeps the result of the
 * chart's Clone(), and only that object is drawn. The load handler attaches the print document to
 * the preview only when at least one printer is installed. The page handler draws the chart as the
 * largest square that fits the page margins, centred horizontally.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Memo;

namespace MONITOR_PRIROVIA_DZ.chart
{
    /// <summary>
    /// Предварительный просмотр и печать диаграммы
    /// </summary>
    public partial class frmPrintChart : Form
    {
        // копия диаграммы на момент вызова печати
        private ChartPolar _chart;

        public frmPrintChart(ChartPolar chart)
        {
            InitializeComponent();
            _chart = chart.Clone();
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle r = e.MarginBounds;
            int size = Math.Min(r.Width, r.Height);
            // The side is the smaller margin dimension, and the square is top-aligned. For
            // example, 600×800 margins give size 600 with no shift, and 800×600 margins give size
            // 600 shifted right by (800-600)/2 = 100.
            _chart.Draw(new Rectangle(r.X + (r.Width - size) / 2, r.Y, size, size), e.Graphics);
        }

        private void frmPrintChart_Load(object sender, EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show(this, "Печать невозможна: не установлен ни один принтер.", Text);
                // Returning after Close skips attaching the document, so the preview never renders
                // a page without a printer.
                Close();
                return;
            }
            printPreviewControl.Document = printDocument;
        }

        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog prints nothing, and an exception from Print is shown to the
            // user instead of escaping the handler.
            if (printDialog.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                printDocument.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Ошибка печати: " + ex.Message, Text);
            }
        }
    }
}
