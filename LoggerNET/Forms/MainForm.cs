using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using RsDesign.Controls.Dialogs;
using RsDesign.Controls.Docking;

using LoggerNET.CAT;
using LoggerNET.Resources;
using LoggerNET.Configuration;
using LoggerNET.Forms.Editors;
using LoggerNET.Forms.Wizards;

namespace LoggerNET.Forms
{
    /// <summary>
    /// Главное окно программы: держит окна рабочего стола как дочерние MDI-окна, переключает
    /// рабочие столы и открывает диалоги.
    /// </summary>
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Файл со списком рабочих столов в папке настроек.
        /// </summary>
        public const string DesktopsFileName = "desktops.xml";

        private Desktops fDesktops;
        private Dictionary<ToolStripMenuItem, Type> fDockWindowTypes;
        /// <summary>
        /// Созданные окна рабочего стола, в том числе скрытые.
        /// </summary>
        private Dictionary<Type, RsDockingForm> fDockWindows = new Dictionary<Type, RsDockingForm>();

        public MainForm()
        {
            InitializeComponent();

            // Настройки окон хранятся в папке настроек программы.
            RsDockingForm.ConfigDirectory = ConfigDirectory.Path;

            fDockWindowTypes = new Dictionary<ToolStripMenuItem, Type>
            {
                { mnuStartPage, typeof(StartPageForm) },
                { mnuLog, typeof(LogForm) },
                { mnuNewQSO, typeof(NewQSOForm) },
                { mnuBandMap, typeof(BandMapForm) },
                { mnuRig, typeof(RigForm) },
                { mnuDXCluster, typeof(DXClusterForm) },
                { mnuClock, typeof(ClockForm) },
                { mnuGlobe, typeof(GlobeForm) },
                { mnuRadioLib, typeof(RadioLibForm) },
                { mnuCallBook, typeof(CallBookForm) },
                { mnuANT, typeof(ANTForm) },
                { mnuAudioRecord, typeof(AudioRecordForm) }
            };
        }

        #region Окна рабочего стола

        /// <summary>
        /// Открытые (видимые) окна рабочего стола.
        /// </summary>
        internal IEnumerable<RsDockingForm> OpenDockWindows
        {
            get { return fDockWindows.Values.Where(f => f.Visible); }
        }

        /// <summary>
        /// Показывает окно заданного типа; каждое окно существует в одном экземпляре.
        /// </summary>
        internal RsDockingForm ShowDockWindow(Type type)
        {
            RsDockingForm form;
            if (!fDockWindows.TryGetValue(type, out form))
            {
                form = (RsDockingForm)Activator.CreateInstance(type);
                form.MdiParent = this;
                form.Disposed += (s, e) => fDockWindows.Remove(type);
                fDockWindows.Add(type, form);
                var startPage = form as StartPageForm;
                if (startPage != null)
                    startPage.ShowOnStartup = Properties.Settings.Default.ShowStartPage;
            }
            form.Show();
            form.Activate();
            return form;
        }

        private void mnuDockWindow_Click(object sender, EventArgs e)
        {
            ShowDockWindow(fDockWindowTypes[(ToolStripMenuItem)sender]);
        }

        #endregion

        #region Рабочие столы

        private string DesktopsPath
        {
            get { return Path.Combine(ConfigDirectory.Path, DesktopsFileName); }
        }

        /// <summary>
        /// Загружает рабочие столы и открывает окна активного; при первом запуске создаёт их из
        /// встроенных раскладок.
        /// </summary>
        private void LoadDesktops()
        {
            fDesktops = Desktops.Load(DesktopsPath);
            if (fDesktops.Count == 0)
            {
                AddDesktop("Автоматический ввод QSO", Files.autodtlayout);
                AddDesktop("Ручной ввод QSO", Files.manualdtlayout);
                AddDesktop("SWL - автоматический ввод", Files.swlautodtlayout);
                AddDesktop("SWL - ручной ввод", Files.swlmanualdtlayout);
                fDesktops.ActiveDesktopIndex = 0;
            }
            CreateDesktopsMenu();
            OpenActiveDesktop();
        }

        private void AddDesktop(string name, string layout)
        {
            var desktop = new Desktop { Name = name };
            desktop.Windows.AddRange(layout.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            fDesktops.Add(desktop);
        }

        /// <summary>
        /// Закрывает открытые окна и открывает окна активного рабочего стола.
        /// </summary>
        private void OpenActiveDesktop()
        {
            foreach (var form in OpenDockWindows.ToArray())
                form.Close();
            foreach (string typeName in fDesktops.Active.Windows)
            {
                Type type = typeof(MainForm).Assembly.GetType(typeName);
                if (type != null)
                    ShowDockWindow(type);
            }
        }

        /// <summary>
        /// Запоминает окна, открытые на покидаемом рабочем столе; начальную страницу открывает
        /// только её настройка.
        /// </summary>
        private void RememberDesktopWindows()
        {
            fDesktops.Active.Windows.Clear();
            fDesktops.Active.Windows.AddRange(OpenDockWindows.Where(f => !(f is StartPageForm)).Select(f => f.GetType().FullName));
        }

        /// <summary>
        /// Переключает рабочий стол: окна покидаемого запоминаются и закрываются, окна нового
        /// открываются.
        /// </summary>
        internal void SwitchDesktop(int index)
        {
            if (index == fDesktops.ActiveDesktopIndex)
                return;
            RememberDesktopWindows();
            fDesktops.ActiveDesktopIndex = index;
            OpenActiveDesktop();
            fDesktops.Save(DesktopsPath);
            CreateDesktopsMenu();
        }

        /// <summary>
        /// Строит пункты меню рабочих столов; активный отмечен.
        /// </summary>
        private void CreateDesktopsMenu()
        {
            while (mnuDesktops.DropDownItems[0] != toolStripSeparator2)
                mnuDesktops.DropDownItems.RemoveAt(0);
            var names = new List<string>();
            fDesktops.GetDesktopsNames(names);
            for (int i = 0; i < names.Count; i++)
            {
                int index = i;
                var item = new ToolStripMenuItem(names[i], null, (s, e) => SwitchDesktop(index));
                item.Checked = i == fDesktops.ActiveDesktopIndex;
                mnuDesktops.DropDownItems.Insert(i, item);
            }
        }

        private void mnuDesktopsEditor_Click(object sender, EventArgs e)
        {
            var active = fDesktops.Active;
            using (var form = new DesktopsEditorForm(fDesktops))
                form.ShowDialog(this);
            // Удалён активный рабочий стол: окна его не запоминаются, показываются окна нового.
            if (fDesktops.Active != active)
                OpenActiveDesktop();
            fDesktops.Save(DesktopsPath);
            CreateDesktopsMenu();
        }

        #endregion

        #region Резервная копия настроек

        /// <summary>
        /// Сохраняет файлы настроек в файл резервной копии.
        /// </summary>
        internal void BackupSettings(string fileName)
        {
            SaveWindowsConfig();
            ConfigDirectory.CreateBackup(fileName);
        }

        /// <summary>
        /// Восстанавливает файлы настроек из файла резервной копии и перечитывает настройки; окна
        /// освобождаются без сохранения своих настроек и открываются по восстановленным рабочим
        /// столам.
        /// </summary>
        internal void RestoreSettings(string fileName)
        {
            ConfigDirectory.RestoreBackup(fileName);
            Settings.Load();
            foreach (var form in fDockWindows.Values.Where(f => !(f is StartPageForm)).ToArray())
                form.Dispose();
            LoadDesktops();
        }

        private void mnuBackup_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                BackupSettings(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, ex.Message, MessageBoxIcon.Error);
            }
        }

        private void mnuRestore_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                RestoreSettings(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, ex.Message, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Диалоги

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            using (var form = new ConfigurationEditorForm())
                form.ShowDialog(this);
        }

        private void mnuBandsEditor_Click(object sender, EventArgs e)
        {
            using (var form = new BandsEditorForm())
                form.ShowDialog(this);
        }

        private void mnuImportExport_Click(object sender, EventArgs e)
        {
            using (var form = new ImportExportForm())
                form.ShowDialog(this);
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            using (var form = new AboutForm())
                form.ShowDialog(this);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Запоминает окна активного рабочего стола, сохраняет рабочие столы и настройки окон.
        /// </summary>
        private void SaveWindowsConfig()
        {
            RememberDesktopWindows();
            fDesktops.Save(DesktopsPath);
            foreach (var form in fDockWindows.Values)
                form.SaveConfig();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            LoadDesktops();
            if (Properties.Settings.Default.ShowStartPage)
                ShowDockWindow(typeof(StartPageForm));
            ConnectCAT();
        }

        /// <summary>
        /// Подключает CAT при старте, если он разрешён. OmniRigExt впервые вызывается в потоке окон
        /// после создания главного окна: события сервера приходят в этот поток.
        /// </summary>
        private void ConnectCAT()
        {
            if (!Settings.Instance.AllowCAT)
                return;
            try
            {
                OmniRigExt.Connect();
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, ex.Message, MessageBoxIcon.Exclamation);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel)
                return;

            RsDockingForm startPage;
            if (fDockWindows.TryGetValue(typeof(StartPageForm), out startPage))
            {
                Properties.Settings.Default.ShowStartPage = ((StartPageForm)startPage).ShowOnStartup;
                Properties.Settings.Default.Save();
            }
            SaveWindowsConfig();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Program.Stop();
        }
    }
}
