/*
 * Builds a checkable tree of device settings from the active memory map and exports the values of
 * the checked parameters to an XML file. On load, the map items between the "#UST" and "#LNK"
 * markers become tree nodes; nesting comes from ID prefixes. On export, the checked nodes fill
 * dsUstToXM.datas, and readerRom reads the ROM block between "$UST_" and "$CNF_" into dsMemory.
 * The decoded values are then merged into dsUstToXM and written to disk. Selection templates save
 * and restore checked nodes through templateSelect. All three datasets are cleared after each
 * operation, so no state carries over between runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using static MONITOR_PRIROVIA_DZ.Devices.map;
using MONITOR_PRIROVIA_DZ.Memo;

namespace MONITOR_PRIROVIA_DZ.toXML
{
    public class frmExport : Form, IRequeryForm
    {
        //внешние переменные
        protected PRIROVIA_DZ _dev;

        private ToolStripContainer toolStripContainer1;
        private Panel panelHed;
        private Panel panelLeft;
        private Label label1;
        private CascadingUpdateCheckTreeView cascadingUpdateCheckTreeView;
        private TreeView treeView;
        private TextBox textBoxRem;
        private Button buttonSave;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelPath;
        private ImageList imageList;
        private dsMemory dsMemory;
        private ReaderRom readerRom;
        private SaveFileDialog saveFileDialog;
        private SaveFileDialog saveFileDialogXSD;
        private dsUstToXML dsUstToXM;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveXSDToolStripMenuItem;
        private ToolTip toolTip;
        private ToolStripMenuItem templateToolStripMenuItem;
        private ToolStripMenuItem openTemplateToolStripMenuItem;
        private ToolStripMenuItem saveTemplateToolStripMenuItem;
        private SaveFileDialog saveFileDialogTemplate;
        private templateSelect templateSelect;
        private OpenFileDialog openFileDialogTemplate;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates readerRom; it also sets
        /// readerRom.Dew to null, which this constructor then replaces with the device.
        /// </summary>
        public frmExport(PRIROVIA_DZ dev)
        {
            // Задайте переменным этого окна требуемые значения
            InitializeComponent();
            _dev = dev;
            readerRom.Dew = _dev;
        }

        /// <summary>
        /// The update flags are not consulted; the result is true only when readerRom.sync()
        /// returns true.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool result = false;
            if (readerRom.sync()) result = true;
            return result;
        }

        public bool isRequery()
        {
            // Reports whether readerRom is still busy with a request.
            return readerRom.Processing;
        }

        #region private

        /// <summary>
        /// Adds a node named by the item ID and returns the node that the next item should be
        /// compared against. IDs starting with '$' or '%' are leaf parameters: they get images 2 or
        /// 3 and return their parent, so following items become siblings, not children. Any other
        /// ID returns the new node itself, so following items can nest under it. An empty ID would
        /// throw on ID[0].
        /// </summary>
        private TreeNode addNode(TreeNodeCollection nodes, ItemMap dataNode)
        {
            TreeNode res = nodes.Add(dataNode.ID, dataNode.Text);
            res.ToolTipText = dataNode.Rem.Trim();
            res.StateImageIndex = 0;
            if (dataNode.ID[0] == '$')
            {
                res.ImageIndex = 2;
                res.SelectedImageIndex = 2;
                // For a parameter at the root, Parent is null, so the load loop starts again from
                // the top level.
                res = res.Parent;
            }
            else
                if (dataNode.ID[0] == '%')
                {
                    res.ImageIndex = 3;
                    res.SelectedImageIndex = 3;
                    res = res.Parent;
                }
            return res;
        }

        #endregion private

        private void frmExport_Load(object sender, EventArgs e)
        {
            //загрузить дерево настроек
            ItemMap dataNode;
            // The tree covers items from the "#UST" index inclusive up to the "#LNK" index
            // exclusive.
            int statrIndex = curConfig.map.IndexOf("#UST");
            int endIndex = curConfig.map.IndexOf("#LNK");

            treeView.BeginUpdate();
            treeView.Nodes.Clear();

            dataNode = curConfig.map.getItem(statrIndex);
            TreeNode currNode = null;
            for (int i = statrIndex; i < endIndex; i++)
            {
                dataNode = curConfig.map.getItem(i);
                // A '$' item directly followed by a '%' item gets no node; only the '%' item is
                // shown. At the last index, getItem(i + 1) reads the "#LNK" item itself.
                if (dataNode.ID[0] == '$' && curConfig.map.getItem(i + 1).ID[0] == '%')
                    continue;
                // Climbs from the current node toward the root until an ancestor's name is a
                // prefix of the new ID, then adds the item under it. Reaching null adds it at the
                // top level.
                while (true)
                {
                    if (currNode == null)
                    {
                        currNode = addNode(treeView.Nodes, dataNode);
                        break;
                    }
                    // The first character of both names is ignored. Example: node "#UST" (length
                    // 4) and ID "$UST_X" (length 6): Substring(1, 3) gives "UST", which equals
                    // "UST", so the item becomes a child.
                    if (dataNode.ID.Length > currNode.Name.Length && dataNode.ID.Substring(1, currNode.Name.Length - 1) == currNode.Name.Substring(1))
                    {
                        currNode = addNode(currNode.Nodes, dataNode);
                        break;
                    }
                    currNode = currNode.Parent;
                }
            }
            treeView.EndUpdate();
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                // Shows the item's remark, or the full tree path when it has none.
                textBoxRem.Text = ((e.Node.ToolTipText == "") ? e.Node.FullPath : e.Node.ToolTipText);
                toolStripStatusLabelPath.Text = e.Node.FullPath;
            }
            else
            {
                textBoxRem.Text = "";
                toolStripStatusLabelPath.Text = "";
            }
        }

        private void cascadingUpdateCheckTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Action is Unknown when a check changes in code rather than by a click, so only user
            // clicks change the button state here.
            if (e.Action != TreeViewAction.Unknown)
            {// если пользователь щелкнул checkbox
                if (e.Node.Checked)
                {// если выделили - выставим "активную" кнопку
                    if (!buttonSave.Enabled) 
                        buttonSave.Enabled = true;
                }
                else
                {//если сняли выделение
                    bool exitLoop = false;
                    // Only top-level nodes are examined. The button stays enabled only if some
                    // root node is still checked.
                    foreach (TreeNode rootNode in treeView.Nodes)
                        if (rootNode.Checked)
                        {
                            exitLoop = true;
                            break;
                        }
                    if (buttonSave.Enabled != exitLoop) 
                        buttonSave.Enabled = exitLoop;
                }
            }
        }

        private void saveXSDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialogXSD.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Writes only the schema of dsUstToXM, so the dataset needs no rows.
                    dsUstToXM.WriteXmlSchema(saveFileDialogXSD.FileName);
                }
                catch (Exception err)
                {
                    MessageBox.Show(this, err.Message, "Ошибка при записи схемы данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            dsUstToXM.Clear();
            // Collects the checked nodes into rows. No rows means nothing was selected, and the
            // export stops before any device read.
            dsUstToXM.datas.Load(treeView.Nodes);
            if (dsUstToXM.datas.Rows.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(this, @"Нет выбранных параметров.
Отметьте галочкой параметры, значения которых необходимо сохранить в XML файле", this.Text);
                treeView.Focus();
                return;
            }

            // The time is formatted with spaces because ':' is not allowed in Windows file names.
            // The result reads "PRIROVIA-DZ SN<serial> <dd.MM.yyyy HH mm ss> Ustavki".
            saveFileDialog.FileName = ("PRIROVIA-DZ    ").Trim() + " SN" + _dev.Info.SN + " " + DateTime.Now.ToString("dd.MM.yyyy HH mm ss") + " Ustavki";
            Cursor.Current = Cursors.Default;

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Reads the ROM range bounded by the "$UST_" and "$CNF_" map entries into tblROM.
                // False means one of those entries is absent from the map.
                if (!readerRom.ReadData(dsMemory.tblROM, "$UST_", "$CNF_", -1))
                {
                    MessageBox.Show(this,
                                "В карте памяти отсутствует параметр $UST_ или $CNF_, дальнейшая работа невозможна.",
                            this.Text);
                    dsMemory.Clear();
                    dsUstToXM.Clear();
                    return;
                }
                // When the read did not complete, nothing is written, and execution falls through
                // to clearing the datasets.
                if (readerRom.IsReadOK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Decodes bit fields from the raw ROM table before the selected rows take
                    // their values from dsMemory; Update depends on both tables being filled.
                    dsMemory.tblBitMap.Load(dsMemory.tblROM, 0);
                    dsUstToXM.datas.Update(dsMemory);
                    try
                    {
                        dsUstToXM.WriteXml(saveFileDialog.FileName);
                        Cursor.Current = Cursors.Default;
                        if (MessageBox.Show(this, "Параметры успешно сохранены.\nОткрыть папку с файлом?", this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // The "/select," argument opens the folder with the saved file
                                // highlighted.
                                Process.Start("explorer.exe", ("/select, \"" + saveFileDialog.FileName + "\""));
                            }
                            catch (Exception err)
                            {
                                MessageBox.Show(this, err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(this, err.Message, "Ошибка при записи данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // Both datasets are emptied on every path that reaches here, so the next export starts
            // from fresh rows.
            dsMemory.Clear();
            dsUstToXM.Clear();
        }

        private void saveTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            templateSelect.Clear();
            // The template stores which nodes are checked, not any device values.
            templateSelect.tblSelect.Load(treeView.Nodes);
            if (templateSelect.tblSelect.Rows.Count > 0)
            {
                if (saveFileDialogTemplate.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        templateSelect.tblSelect.WriteXml(saveFileDialogTemplate.FileName);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(this, err.Message, "Ошибка при записи шаблона", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
                MessageBox.Show(this,
                    @"Нет выбранных параметров.
Отметьте галочкой нужные для экспорта параметры ",
                    "Создание шаблона");

            // Cleared after saving, so the template dataset holds data only during a save or open.
            templateSelect.Clear();
            Cursor.Current = Cursors.Default;
        }

        private void openTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Emptied first, so rows from an earlier template cannot merge with the file being
            // read.
            templateSelect.Clear();
            if (openFileDialogTemplate.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    templateSelect.tblSelect.ReadXml(openFileDialogTemplate.FileName);
                }
                catch (Exception err)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(this, err.Message, "Ошибка при чтении шаблона", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    templateSelect.Clear();
                    return;
                }
                if (templateSelect.tblSelect.Rows.Count > 0)
                {
                    // Applies the template's checks between BeginRefresh and EndRefresh. The save
                    // button is then enabled directly whenever the file had rows, whether or not
                    // any node matched.
                    cascadingUpdateCheckTreeView.BeginRefresh();
                    templateSelect.tblSelect.SetChecked(treeView.Nodes);
                    cascadingUpdateCheckTreeView.EndRefresh();
                    if (!buttonSave.Enabled)
                        buttonSave.Enabled = true;
                }
                else
                    MessageBox.Show(this, "Файл «" + openFileDialogTemplate.FileName + @"» не содержит шаблон выделения параметров", "Чтение шаблона");
            }
            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttonSave and the XML menu item are wired to buttonSave_Click.
        /// cascadingUpdateCheckTreeView wraps treeView and raises the AfterCheck events handled
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmExport));
            this.toolStripContainer1 = new ToolStripContainer();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabelPath = new ToolStripStatusLabel();
            this.treeView = new TreeView();
            this.imageList = new ImageList(this.components);
            this.panelLeft = new Panel();
            this.textBoxRem = new TextBox();
            this.buttonSave = new Button();
            this.panelHed = new Panel();
            this.label1 = new Label();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveXSDToolStripMenuItem = new ToolStripMenuItem();
            this.templateToolStripMenuItem = new ToolStripMenuItem();
            this.openTemplateToolStripMenuItem = new ToolStripMenuItem();
            this.saveTemplateToolStripMenuItem = new ToolStripMenuItem();
            this.cascadingUpdateCheckTreeView = new CascadingUpdateCheckTreeView();
            this.dsMemory = new dsMemory();
            this.readerRom = new ReaderRom();
            this.saveFileDialog = new SaveFileDialog();
            this.saveFileDialogXSD = new SaveFileDialog();
            this.dsUstToXM = new dsUstToXML();
            this.toolTip = new ToolTip(this.components);
            this.saveFileDialogTemplate = new SaveFileDialog();
            this.templateSelect = new templateSelect();
            this.openFileDialogTemplate = new OpenFileDialog();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelHed.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dsMemory)).BeginInit();
            ((ISupportInitialize)(this.dsUstToXM)).BeginInit();
            ((ISupportInitialize)(this.templateSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.treeView);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelLeft);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelHed);
            this.toolStripContainer1.ContentPanel.Size = new Size(447, 363);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.Location = new Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new Size(447, 409);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = DockStyle.None;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabelPath});
            this.statusStrip1.Location = new Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(447, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // toolStripStatusLabelPath
            // 
            this.toolStripStatusLabelPath.Name = "toolStripStatusLabelPath";
            this.toolStripStatusLabelPath.Size = new Size(10, 17);
            this.toolStripStatusLabelPath.Text = " ";
            // 
            // treeView
            // 
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.FullRowSelect = true;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new Point(0, 31);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 1;
            this.treeView.ShowNodeToolTips = true;
            this.treeView.Size = new Size(334, 332);
            this.treeView.TabIndex = 3;
            this.treeView.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "FolderClosed");
            this.imageList.Images.SetKeyName(1, "FolderOpen");
            this.imageList.Images.SetKeyName(2, "var");
            this.imageList.Images.SetKeyName(3, "OnOff");
            this.imageList.Images.SetKeyName(4, "Save");
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.textBoxRem);
            this.panelLeft.Controls.Add(this.buttonSave);
            this.panelLeft.Dock = DockStyle.Right;
            this.panelLeft.Location = new Point(334, 31);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(113, 332);
            this.panelLeft.TabIndex = 2;
            // 
            // textBoxRem
            // 
            this.textBoxRem.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.textBoxRem.BackColor = SystemColors.Control;
            this.textBoxRem.Location = new Point(3, 3);
            this.textBoxRem.Multiline = true;
            this.textBoxRem.Name = "textBoxRem";
            this.textBoxRem.Size = new Size(107, 297);
            this.textBoxRem.TabIndex = 1;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonSave.Enabled = false;
            this.buttonSave.ImageIndex = 4;
            this.buttonSave.ImageList = this.imageList;
            this.buttonSave.Location = new Point(19, 306);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(82, 23);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Экспорт";
            this.buttonSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.buttonSave, "Запись  выбранных параметров в формате XML");
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // panelHed
            // 
            this.panelHed.Controls.Add(this.label1);
            this.panelHed.Dock = DockStyle.Top;
            this.panelHed.Location = new Point(0, 0);
            this.panelHed.Name = "panelHed";
            this.panelHed.Size = new Size(447, 31);
            this.panelHed.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(384, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Отметьте параметры для экспорта и обработки в стороннем приложении";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.templateToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(447, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.saveXSDToolStripMenuItem});
            this.fileToolStripMenuItem.MergeAction = MergeAction.MatchOnly;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(38, 20);
            this.fileToolStripMenuItem.Text = "XML";
            this.fileToolStripMenuItem.ToolTipText = "Экспорт данных формате XML и схемы данных";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.MergeAction = MergeAction.MatchOnly;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new Size(226, 22);
            this.saveToolStripMenuItem.Text = "Экспорт параметров в XML";
            this.saveToolStripMenuItem.ToolTipText = "Запись  выбранных параметров в формате XML";
            this.saveToolStripMenuItem.Click += new EventHandler(this.buttonSave_Click);
            // 
            // saveXSDToolStripMenuItem
            // 
            this.saveXSDToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.XML_Schema;
            this.saveXSDToolStripMenuItem.MergeAction = MergeAction.MatchOnly;
            this.saveXSDToolStripMenuItem.Name = "saveXSDToolStripMenuItem";
            this.saveXSDToolStripMenuItem.Size = new Size(226, 22);
            this.saveXSDToolStripMenuItem.Text = "Запись схемы данных (XSD)";
            this.saveXSDToolStripMenuItem.Click += new EventHandler(this.saveXSDToolStripMenuItem_Click);
            // 
            // templateToolStripMenuItem
            // 
            this.templateToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.openTemplateToolStripMenuItem,
            this.saveTemplateToolStripMenuItem});
            this.templateToolStripMenuItem.MergeAction = MergeAction.MatchOnly;
            this.templateToolStripMenuItem.Name = "templateToolStripMenuItem";
            this.templateToolStripMenuItem.Size = new Size(59, 20);
            this.templateToolStripMenuItem.Text = "Шаблон";
            this.templateToolStripMenuItem.ToolTipText = "Шаблон выбора параметров для экспорта";
            // 
            // openTemplateToolStripMenuItem
            // 
            this.openTemplateToolStripMenuItem.Name = "openTemplateToolStripMenuItem";
            this.openTemplateToolStripMenuItem.Size = new Size(152, 22);
            this.openTemplateToolStripMenuItem.Text = "Открыть";
            this.openTemplateToolStripMenuItem.Click += new EventHandler(this.openTemplateToolStripMenuItem_Click);
            // 
            // saveTemplateToolStripMenuItem
            // 
            this.saveTemplateToolStripMenuItem.Name = "saveTemplateToolStripMenuItem";
            this.saveTemplateToolStripMenuItem.Size = new Size(152, 22);
            this.saveTemplateToolStripMenuItem.Text = "Создать";
            this.saveTemplateToolStripMenuItem.Click += new EventHandler(this.saveTemplateToolStripMenuItem_Click);
            // 
            // cascadingUpdateCheckTreeView
            // 
            this.cascadingUpdateCheckTreeView.treeView = this.treeView;
            this.cascadingUpdateCheckTreeView.AfterCheck += new TreeViewEventHandler(this.cascadingUpdateCheckTreeView_AfterCheck);
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // readerRom
            // 
            this.readerRom.Address = 0u;
            this.readerRom.Bytes = 0;
            this.readerRom.currentMap = null;
            this.readerRom.Dew = null;
            this.readerRom.page = 0;
            this.readerRom.ParentControl = this;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "XML файл|*.xml";
            // 
            // saveFileDialogXSD
            // 
            this.saveFileDialogXSD.DefaultExt = "xsd";
            this.saveFileDialogXSD.FileName = "dsPC830DZ";
            this.saveFileDialogXSD.Filter = "Схема данных|*.xsd";
            this.saveFileDialogXSD.Title = "Схему данных сохранить как";
            // 
            // dsUstToXM
            // 
            this.dsUstToXM.DataSetName = "dsUstToXM";
            this.dsUstToXM.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // saveFileDialogTemplate
            // 
            this.saveFileDialogTemplate.DefaultExt = "txml";
            this.saveFileDialogTemplate.FileName = "PC830DZ_шаблон_выбора_параметров";
            this.saveFileDialogTemplate.Filter = "Файл шаблона|*.txml";
            this.saveFileDialogTemplate.Title = "Шаблон сохранить как";
            // 
            // templateSelect
            // 
            this.templateSelect.DataSetName = "templateSelect";
            this.templateSelect.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // openFileDialogTemplate
            // 
            this.openFileDialogTemplate.DefaultExt = "txml";
            this.openFileDialogTemplate.Filter = "Файлы шаблона|*.txml|Все файлы|*.*";
            this.openFileDialogTemplate.Title = "Открыть шаблон";
            // 
            // frmExport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(447, 409);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmExport";
            this.Text = "Сохранение параметров в XML";
            this.Load += new EventHandler(this.frmExport_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.panelHed.ResumeLayout(false);
            this.panelHed.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.dsMemory)).EndInit();
            ((ISupportInitialize)(this.dsUstToXM)).EndInit();
            ((ISupportInitialize)(this.templateSelect)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
