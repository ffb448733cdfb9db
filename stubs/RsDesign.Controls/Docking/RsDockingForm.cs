// Stand-in for the vendor's control library (RsDesign.Controls.Docking.RsDockingForm): a dock
// window, here a plain Form that the main window hosts as an MDI child. A thin strip at its top
// holds the "Меню" button that opens the window's tool menu. The user settings are kept in the
// folder ConfigDirectory, one XML file per window type.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

using RsDesign.Controls.Dialogs;

namespace RsDesign.Controls.Docking
{
    /// <summary>
    /// Окно рабочего стола с меню инструментов и пользовательскими настройками, которые
    /// сохраняются между запусками.
    /// </summary>
    public class RsDockingForm : RsForm
    {
        #region Поля

        /// <summary>
        /// Высота полосы меню окна.
        /// </summary>
        private const int ToolBarHeight = 20;

        private static string fConfigDirectory;

        private ToolStrip fToolBar;
        private ToolStripButton fMenuButton;
        private ContextMenuStrip fToolMenu;
        private Image fImage;
        private bool fAllowUndock = true;
        private bool fHideOnClose;
        private bool fIsDocument;
        private bool fUseVisualBackColor;
        private readonly RsFormUserSettingCollection fUserProperties = new RsFormUserSettingCollection();

        #endregion

        /// <summary>
        /// Создаёт окно с полосой меню вверху.
        /// </summary>
        public RsDockingForm()
        {
            fMenuButton = new ToolStripButton("Меню");
            fMenuButton.Name = "dockMenuButton";
            fMenuButton.Visible = false;
            fMenuButton.Click += MenuButton_Click;

            fToolBar = new ToolStrip();
            fToolBar.Name = "dockToolBar";
            fToolBar.Items.Add(fMenuButton);
            fToolBar.AutoSize = false;
            fToolBar.Height = ToolBarHeight;
            fToolBar.Dock = DockStyle.Top;
            fToolBar.GripStyle = ToolStripGripStyle.Hidden;
            fToolBar.Padding = Padding.Empty;
            Controls.Add(fToolBar);
        }

        #region Свойства

        /// <summary>
        /// Папка, в которой окна хранят свои настройки (по файлу на тип окна); при null настройки
        /// не читаются и не пишутся.
        /// </summary>
        public static string ConfigDirectory
        {
            get { return fConfigDirectory; }
            set { fConfigDirectory = value; }
        }

        /// <summary>
        /// Значок окна; показан на кнопке меню.
        /// </summary>
        public Image Image
        {
            get { return fImage; }
            set
            {
                fImage = value;
                fMenuButton.Image = value;
            }
        }

        /// <summary>
        /// Меню инструментов окна; открывается кнопкой "Меню" вверху окна.
        /// </summary>
        public ContextMenuStrip ToolMenu
        {
            get { return fToolMenu; }
            set
            {
                fToolMenu = value;
                fMenuButton.Visible = value != null;
            }
        }

        /// <summary>
        /// Можно ли отстыковать окно (хранится как есть).
        /// </summary>
        [DefaultValue(true)]
        public bool AllowUndock
        {
            get { return fAllowUndock; }
            set { fAllowUndock = value; }
        }

        /// <summary>
        /// Закрытие окна пользователем скрывает его, а не закрывает.
        /// </summary>
        [DefaultValue(false)]
        public bool HideOnClose
        {
            get { return fHideOnClose; }
            set { fHideOnClose = value; }
        }

        /// <summary>
        /// Окно-документ (хранится как есть).
        /// </summary>
        [DefaultValue(false)]
        public bool IsDocument
        {
            get { return fIsDocument; }
            set { fIsDocument = value; }
        }

        /// <summary>
        /// Фон окна из визуального стиля (хранится как есть).
        /// </summary>
        [DefaultValue(false)]
        public bool UseVisualBackColor
        {
            get { return fUseVisualBackColor; }
            set { fUseVisualBackColor = value; }
        }

        /// <summary>
        /// Пользовательские настройки окна; значения по умолчанию задаёт конструктор форм.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RsFormUserSettingCollection UserProperties
        {
            get { return fUserProperties; }
        }

        /// <summary>
        /// Файл настроек окна этого типа или null, если папка не задана.
        /// </summary>
        private string ConfigFileName
        {
            get
            {
                return fConfigDirectory == null ? null
                    : Path.Combine(fConfigDirectory, GetType().Name + ".config.xml");
            }
        }

        #endregion

        #region Настройки

        /// <summary>
        /// Вызывается после того, как сохранённые настройки прочитаны в UserProperties.
        /// </summary>
        protected virtual void OnConfigurationLoaded(EventArgs e)
        {
        }

        /// <summary>
        /// Вызывается перед записью настроек: окно переносит в UserProperties своё состояние.
        /// </summary>
        protected virtual void OnBeforeConfigurationSaving(EventArgs e)
        {
        }

        /// <summary>
        /// Записывает настройки окна в его файл в папке ConfigDirectory.
        /// </summary>
        public void SaveConfig()
        {
            OnBeforeConfigurationSaving(EventArgs.Empty);
            string fileName = ConfigFileName;
            if (fileName == null) return;

            var root = new XElement("Settings");
            foreach (RsFormUserSetting setting in fUserProperties)
                root.Add(new XElement("Setting", new XAttribute("Name", setting.Name),
                    new XAttribute("Value", setting.Value)));
            new XDocument(root).Save(fileName);
        }

        /// <summary>
        /// Читает сохранённые значения настроек; настройки без сохранённого значения сохраняют
        /// значения по умолчанию.
        /// </summary>
        private void LoadConfig()
        {
            string fileName = ConfigFileName;
            if (fileName == null || !File.Exists(fileName)) return;

            foreach (XElement element in XDocument.Load(fileName).Root.Elements("Setting"))
            {
                RsFormUserSetting setting = fUserProperties[(string)element.Attribute("Name")];
                if (setting != null) setting.Value = (string)element.Attribute("Value");
            }
        }

        #endregion

        #region Переопределения

        /// <summary>
        /// Читает настройки и сообщает о них до того, как выполнится OnLoad наследника.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            LoadConfig();
            OnConfigurationLoaded(EventArgs.Empty);
            base.OnLoad(e);
        }

        /// <summary>
        /// Сохраняет настройки при закрытии; при HideOnClose закрытие пользователем только
        /// скрывает окно.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel) return;
            if (fHideOnClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            SaveConfig();
        }

        /// <summary>
        /// Держит полосу меню последней в списке элементов, чтобы она стыковалась первой и
        /// оставалась вверху окна.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (fToolBar != null && e.Control != fToolBar)
                Controls.SetChildIndex(fToolBar, Controls.Count - 1);
        }

        #endregion

        /// <summary>
        /// Открывает меню инструментов под кнопкой "Меню".
        /// </summary>
        private void MenuButton_Click(object sender, EventArgs e)
        {
            if (fToolMenu != null)
                fToolMenu.Show(fToolBar, new Point(fMenuButton.Bounds.Left, fToolBar.Height));
        }
    }
}
