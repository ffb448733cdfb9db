namespace LoggerNET.Forms
{
    partial class RadioLibForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadioLibForm));
            RsDesign.Controls.Popup.RsToolTip toolTipMenu = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip toolTipGoToFreq = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip toolTipFind = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip toolTipEdit = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip toolTipDelete = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip toolTipLast = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip toolTipFirst = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip toolTipRecordsCount = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip toolTipRecordsSelect = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip toolTipClose = new RsDesign.Controls.Popup.RsToolTip();
            this.dataGridView = new RsDesign.Controls.Data.RsDataGridView();
            this.rsToolStrip1 = new RsDesign.Controls.Menu.RsToolStrip();
            this.mnuMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuColumnManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGoToFreq = new System.Windows.Forms.ToolStripButton();
            this.mnuFind = new System.Windows.Forms.ToolStripButton();
            this.mnuEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDelete = new System.Windows.Forms.ToolStripButton();
            this.mnuLast = new System.Windows.Forms.ToolStripButton();
            this.mnuFirst = new System.Windows.Forms.ToolStripButton();
            this.rsStatusStrip1 = new RsDesign.Controls.Menu.RsStatusStrip();
            this.statusRecordsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusRecordsSelect = new System.Windows.Forms.ToolStripStatusLabel();
            this.rsToolStripToolTip1 = new RsDesign.Controls.Menu.RsToolStripToolTip(this.components);
            this.rsToolStripShortcutKeys1 = new RsDesign.Controls.Menu.RsToolStripShortcutKeys(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.radioLibEdit = new LoggerNET.Controls.RadioLibEdit();
            this.dbSearh = new LoggerNET.Controls.DBSearch();
            this.rsPopupControl1 = new RsDesign.Controls.Popup.RsPopupControl(this.components);
            this.rsPopupControl2 = new RsDesign.Controls.Popup.RsPopupControl(this.components);
            this.mnuClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.rsToolStrip1.SuspendLayout();
            this.rsStatusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripToolTip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripShortcutKeys1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsPopupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsPopupControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AlertWindow.AnimationTime = 500;
            this.dataGridView.AlertWindow.Image = ((System.Drawing.Image)(resources.GetObject("dataGridView.AlertWindow.Image")));
            this.dataGridView.AlertWindow.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView.AlertWindow.Size = new System.Drawing.Size(70, 29);
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToOrderColumns = true;
            this.dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView.Button.ToolTip.CloseOnTimer = true;
            this.dataGridView.Button.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.dataGridView.Button.ToolTip.Size = new System.Drawing.Size(2, 3);
            this.dataGridView.ButtonColumns = new string[] {
        ""};
            this.dataGridView.ByteButton.ToolTip.CloseOnTimer = true;
            this.dataGridView.ByteButton.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.dataGridView.ByteButton.ToolTip.Size = new System.Drawing.Size(2, 3);
            this.dataGridView.ColorColumns = new string[] {
        ""};
            this.dataGridView.ComboBox.ToolTip.CloseOnTimer = true;
            this.dataGridView.ComboBox.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridView.ComboBox.ToolTip.Size = new System.Drawing.Size(0, 1);
            this.dataGridView.ComboBoxColumns = new string[] {
        ""};
            this.dataGridView.DefaultRowHeight = 23;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.EnableServiceButton = false;
            this.dataGridView.ExcludedControlColumns = new string[] {
        ""};
            this.dataGridView.Location = new System.Drawing.Point(0, 25);
            this.dataGridView.MemoButton.ToolTip.CloseOnTimer = true;
            this.dataGridView.MemoButton.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.dataGridView.MemoButton.ToolTip.Size = new System.Drawing.Size(2, 3);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(625, 224);
            this.dataGridView.TabIndex = 4;
            this.dataGridView.ViewStyle.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView.ViewStyle.HeaderCellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView.RowSelectionChanged += new System.EventHandler<RsDesign.Controls.Data.RowsSelectionEventArgs>(this.dataGridView_RowSelectionChanged);
            this.dataGridView.RowsDeleted += new System.EventHandler(this.dataGridView_RowsDeleted);
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            this.dataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RowEnter);
            // 
            // rsToolStrip1
            // 
            this.rsToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.rsToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMenu,
            this.toolStripSeparator1,
            this.mnuGoToFreq,
            this.mnuFind,
            this.mnuEdit,
            this.mnuDelete,
            this.toolStripSeparator9,
            this.mnuLast,
            this.mnuFirst,
            this.mnuClose});
            this.rsToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.rsToolStrip1.Name = "rsToolStrip1";
            this.rsToolStrip1.Size = new System.Drawing.Size(625, 25);
            this.rsToolStrip1.TabIndex = 5;
            // 
            // mnuMenu
            // 
            this.mnuMenu.AutoToolTip = false;
            this.mnuMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.toolStripSeparator3,
            this.mnuPrint,
            this.mnuSelectAll,
            this.toolStripSeparator2,
            this.mnuColumnManager,
            this.mnuHelp});
            this.mnuMenu.Image = Properties.Resources.agt_desktop_enhancements;
            this.mnuMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuMenu.Name = "mnuMenu";
            this.mnuMenu.Size = new System.Drawing.Size(175, 22);
            this.mnuMenu.Text = "Дополнительные действия";
            toolTipMenu.Caption = "Дополнительные действия";
            toolTipMenu.CloseOnTimer = true;
            toolTipMenu.Image = Properties.Resources.agt_desktop_enhancements;
            toolTipMenu.Size = new System.Drawing.Size(217, 53);
            toolTipMenu.Text = "Дополнительные действия. Такие как: добавление новой записи, печать и др.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuMenu, toolTipMenu);
            // 
            // mnuNew
            // 
            this.mnuNew.Image = Properties.Resources.add;
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNew.Size = new System.Drawing.Size(247, 22);
            this.mnuNew.Text = "Добавить новую запись";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(244, 6);
            // 
            // mnuPrint
            // 
            this.mnuPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrintAll,
            this.mnuPrintSelect});
            this.mnuPrint.Image = Properties.Resources.printer;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(247, 22);
            this.mnuPrint.Text = "Печать";
            // 
            // mnuPrintAll
            // 
            this.mnuPrintAll.Name = "mnuPrintAll";
            this.mnuPrintAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuPrintAll.Size = new System.Drawing.Size(239, 22);
            this.mnuPrintAll.Text = "Все записи";
            this.mnuPrintAll.Click += new System.EventHandler(this.mnuPrintAll_Click);
            // 
            // mnuPrintSelect
            // 
            this.mnuPrintSelect.Enabled = false;
            this.mnuPrintSelect.Name = "mnuPrintSelect";
            this.mnuPrintSelect.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
            | System.Windows.Forms.Keys.P)));
            this.mnuPrintSelect.Size = new System.Drawing.Size(239, 22);
            this.mnuPrintSelect.Text = "Выбранные записи";
            this.mnuPrintSelect.Click += new System.EventHandler(this.mnuPrintSelect_Click);
            // 
            // mnuSelectAll
            // 
            this.mnuSelectAll.Name = "mnuSelectAll";
            this.mnuSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuSelectAll.Size = new System.Drawing.Size(247, 22);
            this.mnuSelectAll.Text = "Выбрать все записи";
            this.mnuSelectAll.Click += new System.EventHandler(this.mnuSelectAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(244, 6);
            // 
            // mnuColumnManager
            // 
            this.mnuColumnManager.Image = Properties.Resources.TableHS;
            this.mnuColumnManager.Name = "mnuColumnManager";
            this.mnuColumnManager.Size = new System.Drawing.Size(247, 22);
            this.mnuColumnManager.Text = "Настроить колонки таблицы";
            this.mnuColumnManager.Click += new System.EventHandler(this.mnuColumnManager_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Image = Properties.Resources.help;
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHelp.Size = new System.Drawing.Size(247, 22);
            this.mnuHelp.Text = "Справка";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mnuGoToFreq
            // 
            this.mnuGoToFreq.AutoToolTip = false;
            this.mnuGoToFreq.Image = Properties.Resources.tune;
            this.mnuGoToFreq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuGoToFreq.Name = "mnuGoToFreq";
            this.rsToolStripShortcutKeys1.SetShortcutKeys(this.mnuGoToFreq, System.Windows.Forms.Keys.F2);
            this.mnuGoToFreq.Size = new System.Drawing.Size(70, 22);
            this.mnuGoToFreq.Text = "Перейти";
            toolTipGoToFreq.Caption = "Перейти";
            toolTipGoToFreq.CloseOnTimer = true;
            toolTipGoToFreq.Image = Properties.Resources.tune;
            toolTipGoToFreq.Size = new System.Drawing.Size(187, 53);
            toolTipGoToFreq.Text = "Переводит трансивер на частоту радиостанции.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuGoToFreq, toolTipGoToFreq);
            this.mnuGoToFreq.ToolTipText = " (F2)";
            this.mnuGoToFreq.Click += new System.EventHandler(this.mnuGoToFreq_Click);
            // 
            // mnuFind
            // 
            this.mnuFind.AutoToolTip = false;
            this.mnuFind.Image = Properties.Resources.FindHS;
            this.mnuFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFind.Name = "mnuFind";
            this.rsToolStripShortcutKeys1.SetShortcutKeys(this.mnuFind, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F))));
            this.mnuFind.Size = new System.Drawing.Size(57, 22);
            this.mnuFind.Text = "Поиск";
            toolTipFind.Caption = "Поиск";
            toolTipFind.CloseOnTimer = true;
            toolTipFind.Image = Properties.Resources.FindHS;
            toolTipFind.Size = new System.Drawing.Size(90, 40);
            toolTipFind.Text = "Поиск записей.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuFind, toolTipFind);
            this.mnuFind.ToolTipText = " (Ctrl+F)";
            this.mnuFind.Click += new System.EventHandler(this.mnuFind_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.AutoToolTip = false;
            this.mnuEdit.Image = Properties.Resources.EditTableHS;
            this.mnuEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuEdit.Name = "mnuEdit";
            this.rsToolStripShortcutKeys1.SetShortcutKeys(this.mnuEdit, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E))));
            this.mnuEdit.Size = new System.Drawing.Size(106, 22);
            this.mnuEdit.Text = "Редактировать";
            toolTipEdit.Caption = "Редактировать";
            toolTipEdit.CloseOnTimer = true;
            toolTipEdit.Image = Properties.Resources.EditTableHS;
            toolTipEdit.Size = new System.Drawing.Size(172, 40);
            toolTipEdit.Text = "Редактирует текущую запись.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuEdit, toolTipEdit);
            this.mnuEdit.ToolTipText = " (Ctrl+E)";
            this.mnuEdit.Click += new System.EventHandler(this.mnuEdit_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // mnuDelete
            // 
            this.mnuDelete.AutoToolTip = false;
            this.mnuDelete.Enabled = false;
            this.mnuDelete.Image = Properties.Resources.DeleteHS;
            this.mnuDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuDelete.Name = "mnuDelete";
            this.rsToolStripShortcutKeys1.SetShortcutKeys(this.mnuDelete, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete))));
            this.mnuDelete.Size = new System.Drawing.Size(71, 22);
            this.mnuDelete.Text = "Удалить";
            toolTipDelete.Caption = "Удалить";
            toolTipDelete.CloseOnTimer = true;
            toolTipDelete.Image = Properties.Resources.DeleteHS;
            toolTipDelete.Size = new System.Drawing.Size(226, 53);
            toolTipDelete.Text = "Удаляет одну или несколько выбранных записей.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuDelete, toolTipDelete);
            this.mnuDelete.ToolTipText = " (Ctrl+Del)";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuLast
            // 
            this.mnuLast.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuLast.AutoToolTip = false;
            this.mnuLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuLast.Enabled = false;
            this.mnuLast.Image = Properties.Resources.DataContainer_MoveLastHS;
            this.mnuLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuLast.Name = "mnuLast";
            this.mnuLast.Size = new System.Drawing.Size(23, 22);
            this.mnuLast.Text = "На последнюю запись";
            toolTipLast.Caption = "На последнюю запись";
            toolTipLast.CloseOnTimer = true;
            toolTipLast.Image = Properties.Resources.DataContainer_MoveLastHS;
            toolTipLast.Size = new System.Drawing.Size(244, 40);
            toolTipLast.Text = "Переводит указатель на последнюю запись.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuLast, toolTipLast);
            this.mnuLast.Click += new System.EventHandler(this.mnuLast_Click);
            // 
            // mnuFirst
            // 
            this.mnuFirst.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuFirst.AutoToolTip = false;
            this.mnuFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuFirst.Enabled = false;
            this.mnuFirst.Image = Properties.Resources.DataContainer_MoveFirstHS;
            this.mnuFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFirst.Name = "mnuFirst";
            this.mnuFirst.Size = new System.Drawing.Size(23, 22);
            this.mnuFirst.Text = "На первую запись";
            toolTipFirst.Caption = "На первую запись";
            toolTipFirst.CloseOnTimer = true;
            toolTipFirst.Image = Properties.Resources.DataContainer_MoveFirstHS;
            toolTipFirst.Size = new System.Drawing.Size(223, 40);
            toolTipFirst.Text = "Переводит указатель на первую запись.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuFirst, toolTipFirst);
            this.mnuFirst.Click += new System.EventHandler(this.mnuFirst_Click);
            // 
            // rsStatusStrip1
            // 
            this.rsStatusStrip1.AutoSize = false;
            this.rsStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusRecordsCount,
            this.statusRecordsSelect});
            this.rsStatusStrip1.Location = new System.Drawing.Point(0, 249);
            this.rsStatusStrip1.Name = "rsStatusStrip1";
            this.rsStatusStrip1.Size = new System.Drawing.Size(625, 23);
            this.rsStatusStrip1.TabIndex = 8;
            this.rsStatusStrip1.Text = "rsStatusStrip1";
            // 
            // statusRecordsCount
            // 
            this.statusRecordsCount.Name = "statusRecordsCount";
            this.statusRecordsCount.Size = new System.Drawing.Size(16, 18);
            this.statusRecordsCount.Text = "   ";
            toolTipRecordsCount.Caption = "   ";
            toolTipRecordsCount.CloseOnTimer = true;
            toolTipRecordsCount.Size = new System.Drawing.Size(16, 20);
            toolTipRecordsCount.Text = null;
            this.rsToolStripToolTip1.SetToolTip(this.statusRecordsCount, toolTipRecordsCount);
            // 
            // statusRecordsSelect
            // 
            this.statusRecordsSelect.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.statusRecordsSelect.Name = "statusRecordsSelect";
            this.statusRecordsSelect.Size = new System.Drawing.Size(20, 18);
            this.statusRecordsSelect.Text = "   ";
            toolTipRecordsSelect.Caption = "   ";
            toolTipRecordsSelect.CloseOnTimer = true;
            toolTipRecordsSelect.Size = new System.Drawing.Size(16, 20);
            toolTipRecordsSelect.Text = null;
            this.rsToolStripToolTip1.SetToolTip(this.statusRecordsSelect, toolTipRecordsSelect);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.FileName = "RadioStationsLiblary.xml";
            this.saveFileDialog1.Filter = "XML-файлы|*.xml";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "XML-файлы|*.xml";
            // 
            // radioLibEdit
            // 
            this.radioLibEdit.EditMode = false;
            this.radioLibEdit.EditRowIndex = 0;
            this.radioLibEdit.Location = new System.Drawing.Point(128, 48);
            this.radioLibEdit.MaximumSize = new System.Drawing.Size(280, 190);
            this.radioLibEdit.MinimumSize = new System.Drawing.Size(280, 190);
            this.radioLibEdit.Name = "radioLibEdit";
            this.radioLibEdit.Size = new System.Drawing.Size(280, 190);
            this.radioLibEdit.TabIndex = 6;
            // 
            // dbSearh
            // 
            this.dbSearh.DataSource = null;
            this.dbSearh.Location = new System.Drawing.Point(47, 79);
            this.dbSearh.MaximumSize = new System.Drawing.Size(365, 130);
            this.dbSearh.MinimumSize = new System.Drawing.Size(365, 130);
            this.dbSearh.Name = "dbSearh";
            this.dbSearh.Size = new System.Drawing.Size(365, 130);
            this.dbSearh.TabIndex = 7;
            this.dbSearh.Complete += new System.EventHandler<LoggerNET.DBCore.DataFoundEventArgs>(this.dbSearh_Complete);
            // 
            // rsPopupControl1
            // 
            this.rsPopupControl1.Animation = true;
            this.rsPopupControl1.AnimationOnClose = true;
            this.rsPopupControl1.AnimationType = RsDesign.Controls.Popup.RsPopupWindowAnimationType.TopToBottom;
            this.rsPopupControl1.Control = this.radioLibEdit;
            this.rsPopupControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsPopupControl1.ShowActivate = true;
            this.rsPopupControl1.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.rsPopupControl1_Closed);
            // 
            // rsPopupControl2
            // 
            this.rsPopupControl2.Animation = true;
            this.rsPopupControl2.AnimationOnClose = true;
            this.rsPopupControl2.AnimationType = RsDesign.Controls.Popup.RsPopupWindowAnimationType.TopToBottom;
            this.rsPopupControl2.Control = this.dbSearh;
            this.rsPopupControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsPopupControl2.ShowActivate = true;
            this.rsPopupControl2.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.rsPopupControl1_Closed);
            // 
            // mnuClose
            // 
            this.mnuClose.AutoToolTip = false;
            this.mnuClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuClose.Image")));
            this.mnuClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(55, 22);
            this.mnuClose.Text = "Закрыть";
            toolTipClose.Caption = "Закрыть";
            toolTipClose.CloseOnTimer = true;
            toolTipClose.Image = ((System.Drawing.Image)(resources.GetObject("rsToolTip8.Image")));
            toolTipClose.Size = new System.Drawing.Size(79, 27);
            this.rsToolStripToolTip1.SetToolTip(this.mnuClose, toolTipClose);
            this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
            // 
            // RadioLibForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 272);
            this.Controls.Add(this.radioLibEdit);
            this.Controls.Add(this.dbSearh);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.rsStatusStrip1);
            this.Controls.Add(this.rsToolStrip1);
            this.Image = Properties.Resources.organization16;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RadioLibForm";
            this.Text = "Библиотека радиостанций";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.rsToolStrip1.ResumeLayout(false);
            this.rsToolStrip1.PerformLayout();
            this.rsStatusStrip1.ResumeLayout(false);
            this.rsStatusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripToolTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripShortcutKeys1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsPopupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsPopupControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RsDesign.Controls.Data.RsDataGridView dataGridView;
        private RsDesign.Controls.Menu.RsToolStrip rsToolStrip1;
        private System.Windows.Forms.ToolStripButton mnuFind;
        private System.Windows.Forms.ToolStripButton mnuEdit;
        private System.Windows.Forms.ToolStripButton mnuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton mnuFirst;
        private System.Windows.Forms.ToolStripButton mnuLast;
        private RsDesign.Controls.Popup.RsPopupControl rsPopupControl1;
        private LoggerNET.Controls.RadioLibEdit radioLibEdit;
        private LoggerNET.Controls.DBSearch dbSearh;
        private RsDesign.Controls.Popup.RsPopupControl rsPopupControl2;
        private RsDesign.Controls.Menu.RsStatusStrip rsStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusRecordsCount;
        private System.Windows.Forms.ToolStripStatusLabel statusRecordsSelect;
        private System.Windows.Forms.ToolStripButton mnuGoToFreq;
        private RsDesign.Controls.Menu.RsToolStripToolTip rsToolStripToolTip1;
        private RsDesign.Controls.Menu.RsToolStripShortcutKeys rsToolStripShortcutKeys1;
        private System.Windows.Forms.ToolStripDropDownButton mnuMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintAll;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuColumnManager;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton mnuClose;
    }
}
