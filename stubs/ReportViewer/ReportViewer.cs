// Stand-in for Microsoft's ReportViewer (a report renderer we cannot have).
// ReportViewer: a control with a tool bar holding one button "Обновить" and a scrolling page.
// RefreshReport() lays out on the page the report's DisplayName as a title, its parameters, and the
// rows of each data source in a plain read-only DataGridView, nothing more. The button raises
// ReportRefresh and, unless the handler cancels, lays the page out again.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport _localReport = new LocalReport();
        private readonly ToolStrip toolStrip;
        private readonly ToolStripButton btnRefresh;
        private readonly Panel page;
        private IReportViewerMessages _messages;

        public ReportViewer()
        {
            page = new Panel();
            page.Dock = DockStyle.Fill;
            page.AutoScroll = true;
            page.BackColor = SystemColors.Window;

            btnRefresh = new ToolStripButton();
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);

            toolStrip = new ToolStrip();
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Items.Add(btnRefresh);

            Controls.Add(page);
            Controls.Add(toolStrip);

            setTexts();
        }

        public LocalReport LocalReport
        {
            get { return _localReport; }
        }

        public IReportViewerMessages Messages
        {
            get { return _messages; }
            set
            {
                _messages = value;
                setTexts();
            }
        }

        // The stand-in has no back and no stop button; the settings are kept only.
        public bool ShowBackButton { get; set; }

        public bool ShowStopButton { get; set; }

        public event CancelEventHandler ReportRefresh;

        public void RefreshReport()
        {
            page.SuspendLayout();

            Control[] old = new Control[page.Controls.Count];
            page.Controls.CopyTo(old, 0);
            page.Controls.Clear();
            foreach (Control c in old) c.Dispose();

            List<Control> parts = new List<Control>();

            Label title = newLabel(_localReport.DisplayName);
            title.Font = new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold);
            parts.Add(title);

            foreach (ReportParameter p in _localReport.Parameters)
                parts.Add(newLabel(p.Name + ": " + p.Value));

            foreach (ReportDataSource ds in _localReport.DataSources)
            {
                Label caption = newLabel(ds.Name);
                caption.Font = new Font(Font, FontStyle.Bold);
                caption.Padding = new Padding(4, 12, 4, 2);
                parts.Add(caption);
                parts.Add(newGrid(ds.Value));
            }

            // Controls docked to the top stack from the last one added.
            for (int i = parts.Count - 1; i >= 0; i--) page.Controls.Add(parts[i]);

            page.ResumeLayout();
        }

        private Label newLabel(string text)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Dock = DockStyle.Top;
            l.Padding = new Padding(4, 2, 4, 2);
            l.Text = text;
            return l;
        }

        private DataGridView newGrid(object data)
        {
            DataGridView g = new DataGridView();
            g.Dock = DockStyle.Top;
            g.ReadOnly = true;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.RowHeadersVisible = false;
            g.BackgroundColor = SystemColors.Window;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            g.DataSource = data;

            IList rows = data == null ? null : ListBindingHelper.GetList(data) as IList;
            int count = rows == null ? 0 : rows.Count;
            g.Height = g.ColumnHeadersHeight + count * g.RowTemplate.Height
                + SystemInformation.HorizontalScrollBarHeight + 4;
            return g;
        }

        private void setTexts()
        {
            btnRefresh.Text = _messages == null ? "Обновить" : _messages.RefreshMenuItemText;
            btnRefresh.ToolTipText = _messages == null ? "Обновить" : _messages.RefreshButtonToolTip;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            if (ReportRefresh != null) ReportRefresh(this, args);
            if (!args.Cancel) RefreshReport();
        }
    }
}
