namespace LoggerNET.Forms
{
    partial class MainForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartPage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewQSO = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBandMap = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDXCluster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGlobe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRadioLib = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCallBook = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuANT = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAudioRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesktops = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDesktopsEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuService = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBandsEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuView,
            this.mnuDesktops,
            this.mnuService,
            this.mnuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.mnuView;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBackup,
            this.mnuRestore,
            this.toolStripSeparator1,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&Файл";
            // 
            // mnuBackup
            // 
            this.mnuBackup.Name = "mnuBackup";
            this.mnuBackup.Text = "Сохранить настройки в файл...";
            this.mnuBackup.Click += new System.EventHandler(this.mnuBackup_Click);
            // 
            // mnuRestore
            // 
            this.mnuRestore.Name = "mnuRestore";
            this.mnuRestore.Text = "Восстановить настройки из файла...";
            this.mnuRestore.Click += new System.EventHandler(this.mnuRestore_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "В&ыход";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStartPage,
            this.mnuLog,
            this.mnuNewQSO,
            this.mnuBandMap,
            this.mnuRig,
            this.mnuDXCluster,
            this.mnuClock,
            this.mnuGlobe,
            this.mnuRadioLib,
            this.mnuCallBook,
            this.mnuANT,
            this.mnuAudioRecord});
            this.mnuView.Name = "mnuView";
            this.mnuView.Text = "&Окна";
            // 
            // mnuStartPage
            // 
            this.mnuStartPage.Name = "mnuStartPage";
            this.mnuStartPage.Text = "Начальная страница";
            this.mnuStartPage.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuLog
            // 
            this.mnuLog.Name = "mnuLog";
            this.mnuLog.Text = "Журнал";
            this.mnuLog.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuNewQSO
            // 
            this.mnuNewQSO.Name = "mnuNewQSO";
            this.mnuNewQSO.Text = "Новое QSO";
            this.mnuNewQSO.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuBandMap
            // 
            this.mnuBandMap.Name = "mnuBandMap";
            this.mnuBandMap.Text = "Карта диапазона";
            this.mnuBandMap.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuRig
            // 
            this.mnuRig.Name = "mnuRig";
            this.mnuRig.Text = "Управление трансивером";
            this.mnuRig.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuDXCluster
            // 
            this.mnuDXCluster.Name = "mnuDXCluster";
            this.mnuDXCluster.Text = "DX - кластер";
            this.mnuDXCluster.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuClock
            // 
            this.mnuClock.Name = "mnuClock";
            this.mnuClock.Text = "Часы";
            this.mnuClock.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuGlobe
            // 
            this.mnuGlobe.Name = "mnuGlobe";
            this.mnuGlobe.Text = "Глобус";
            this.mnuGlobe.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuRadioLib
            // 
            this.mnuRadioLib.Name = "mnuRadioLib";
            this.mnuRadioLib.Text = "Библиотека радиостанций";
            this.mnuRadioLib.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuCallBook
            // 
            this.mnuCallBook.Name = "mnuCallBook";
            this.mnuCallBook.Text = "Базы данных позывных";
            this.mnuCallBook.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuANT
            // 
            this.mnuANT.Name = "mnuANT";
            this.mnuANT.Text = "Управление антеннами";
            this.mnuANT.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuAudioRecord
            // 
            this.mnuAudioRecord.Name = "mnuAudioRecord";
            this.mnuAudioRecord.Text = "Магнитофон";
            this.mnuAudioRecord.Click += new System.EventHandler(this.mnuDockWindow_Click);
            // 
            // mnuDesktops
            // 
            this.mnuDesktops.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.mnuDesktopsEditor});
            this.mnuDesktops.Name = "mnuDesktops";
            this.mnuDesktops.Text = "&Рабочие столы";
            // 
            // mnuDesktopsEditor
            // 
            this.mnuDesktopsEditor.Name = "mnuDesktopsEditor";
            this.mnuDesktopsEditor.Text = "Управление рабочими столами...";
            this.mnuDesktopsEditor.Click += new System.EventHandler(this.mnuDesktopsEditor_Click);
            // 
            // mnuService
            // 
            this.mnuService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBandsEditor,
            this.mnuImportExport,
            this.toolStripSeparator3,
            this.mnuSettings});
            this.mnuService.Name = "mnuService";
            this.mnuService.Text = "&Сервис";
            // 
            // mnuBandsEditor
            // 
            this.mnuBandsEditor.Name = "mnuBandsEditor";
            this.mnuBandsEditor.Text = "Частотный план диапазонов...";
            this.mnuBandsEditor.Click += new System.EventHandler(this.mnuBandsEditor_Click);
            // 
            // mnuImportExport
            // 
            this.mnuImportExport.Name = "mnuImportExport";
            this.mnuImportExport.Text = "Импорт / экспорт данных...";
            this.mnuImportExport.Click += new System.EventHandler(this.mnuImportExport_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Text = "Настройки...";
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = "&Справка";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Text = "О программе...";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Резервная копия настроек (*.loggernet.config.backup)|*.loggernet.config.backup";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Резервная копия настроек (*.loggernet.config.backup)|*.loggernet.config.backup";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logger.NET";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuBackup;
        private System.Windows.Forms.ToolStripMenuItem mnuRestore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem mnuStartPage;
        private System.Windows.Forms.ToolStripMenuItem mnuLog;
        private System.Windows.Forms.ToolStripMenuItem mnuNewQSO;
        private System.Windows.Forms.ToolStripMenuItem mnuBandMap;
        private System.Windows.Forms.ToolStripMenuItem mnuRig;
        private System.Windows.Forms.ToolStripMenuItem mnuDXCluster;
        private System.Windows.Forms.ToolStripMenuItem mnuClock;
        private System.Windows.Forms.ToolStripMenuItem mnuGlobe;
        private System.Windows.Forms.ToolStripMenuItem mnuRadioLib;
        private System.Windows.Forms.ToolStripMenuItem mnuCallBook;
        private System.Windows.Forms.ToolStripMenuItem mnuANT;
        private System.Windows.Forms.ToolStripMenuItem mnuAudioRecord;
        private System.Windows.Forms.ToolStripMenuItem mnuDesktops;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuDesktopsEditor;
        private System.Windows.Forms.ToolStripMenuItem mnuService;
        private System.Windows.Forms.ToolStripMenuItem mnuBandsEditor;
        private System.Windows.Forms.ToolStripMenuItem mnuImportExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
