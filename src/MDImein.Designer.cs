namespace MONITOR_PRIROVIA_DZ
{
    partial class MDImein
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openVirtualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFile = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaceOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.autuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.engineeringModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.optionsToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.openVirtualToolStripMenuItem,
            this.toolStripSeparatorFile,
            this.exitToolStripMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(48, 20);
            this.fileMenu.Text = "Файл";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.connectToolStripMenuItem.Text = "Подключить устройство…";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // openVirtualToolStripMenuItem
            // 
            this.openVirtualToolStripMenuItem.Name = "openVirtualToolStripMenuItem";
            this.openVirtualToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.openVirtualToolStripMenuItem.Text = "Открыть виртуальное устройство…";
            this.openVirtualToolStripMenuItem.Click += new System.EventHandler(this.openVirtualToolStripMenuItem_Click);
            // 
            // toolStripSeparatorFile
            // 
            this.toolStripSeparatorFile.Name = "toolStripSeparatorFile";
            this.toolStripSeparatorFile.Size = new System.Drawing.Size(267, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.exitToolStripMenuItem.Text = "Выход";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.interfaceOptionsToolStripMenuItem,
            this.modeToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.optionsToolStripMenuItem.Text = "Настройки";
            // 
            // interfaceOptionsToolStripMenuItem
            // 
            this.interfaceOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeRefresh,
            this.autuRefresh});
            this.interfaceOptionsToolStripMenuItem.Name = "interfaceOptionsToolStripMenuItem";
            this.interfaceOptionsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.interfaceOptionsToolStripMenuItem.Text = "Интерфейс";
            // 
            // cascadeRefresh
            // 
            this.cascadeRefresh.Checked = true;
            this.cascadeRefresh.CheckOnClick = true;
            this.cascadeRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cascadeRefresh.Name = "cascadeRefresh";
            this.cascadeRefresh.Size = new System.Drawing.Size(420, 22);
            this.cascadeRefresh.Text = "Обновлять открытые окна после записи в устройство";
            // 
            // autuRefresh
            // 
            this.autuRefresh.Checked = true;
            this.autuRefresh.CheckOnClick = true;
            this.autuRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autuRefresh.Name = "autuRefresh";
            this.autuRefresh.Size = new System.Drawing.Size(420, 22);
            this.autuRefresh.Text = "Предлагать обновление окон при изменении конфигурации устройства";
            // 
            // modeToolStripMenuItem
            // 
            this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userModeToolStripMenuItem,
            this.engineeringModeToolStripMenuItem});
            this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
            this.modeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.modeToolStripMenuItem.Text = "Режим";
            // 
            // userModeToolStripMenuItem
            // 
            this.userModeToolStripMenuItem.Name = "userModeToolStripMenuItem";
            this.userModeToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.userModeToolStripMenuItem.Text = sets.Control.modeName((int)sets.Control.modes.user);
            this.userModeToolStripMenuItem.Click += new System.EventHandler(this.modeToolStripMenuItem_Click);
            // 
            // engineeringModeToolStripMenuItem
            // 
            this.engineeringModeToolStripMenuItem.Name = "engineeringModeToolStripMenuItem";
            this.engineeringModeToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.engineeringModeToolStripMenuItem.Text = sets.Control.modeName((int)sets.Control.modes.engineering);
            this.engineeringModeToolStripMenuItem.Click += new System.EventHandler(this.modeToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Образ памяти устройства (*.bin)|*.bin|Все файлы (*.*)|*.*";
            this.openFileDialog.Title = "Открыть виртуальное устройство";
            // 
            // MDImein
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.Name = "MDImein";
            this.Text = "Монитор ПРИРОВИА-ДЗ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MDImein_FormClosed);
            this.MdiChildActivate += new System.EventHandler(this.MDImein_MdiChildActivate);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openVirtualToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFile;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interfaceOptionsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem cascadeRefresh;
        internal System.Windows.Forms.ToolStripMenuItem autuRefresh;
        private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem engineeringModeToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
