/*
 * Settings dialog for the CAT subsystem. OnLoad copies Settings.Instance into the controls and
 * keeps the OmniRig location, host, port and poll interval as baselines in the private fields.
 * Handlers only toggle which controls are enabled while the dialog is open; nothing is written
 * until SaveSettings runs from OK or from the Connect button. OK compares the controls with the
 * baselines before saving, then disconnects, connects or reconnects through OmniRigExt. The
 * constructor subscribes to OmniRigExt's Connected and Disconnected events to keep the warning
 * label and setup button current, and Dispose removes those subscriptions.
 */
namespace LoggerNET.Forms.Editors
{
    using System;
    using System.Windows.Forms;
    using RsDesign.Controls.Dialogs;
    using LoggerNET.Configuration;
    using LoggerNET.CAT;
    using LoggerNET.Resources;

    /// <summary>
    /// Форма настроек LoggerNET.
    /// </summary>
    internal class ConfigurationEditorForm : RsForm
    {
        /// <summary>
        /// Предыдущее значение разрешения работы подсистемы CAT.
        /// </summary>
        private bool fPrevCATEnable;

        /// <summary>
        /// Исходное значение расположения сервера OmniRig.NET.
        /// </summary>
        private int fOmniRigLocation;

        /// <summary>
        /// Исходное значения хоста OmniRig.NET.
        /// </summary>
        private string fOmniRigHost;

        /// <summary>
        /// Исходное значения порта OmniRig.NET.
        /// </summary>
        private string fOmniRigPort;

        /// <summary>
        /// Исходное значения интервала опроса источника OmniRig.NET.
        /// </summary>
        private int fOmniRigPollInterval;

        private RsDesign.Controls.STD.RsTabPages rsTabPageControl1;
        private RsDesign.Controls.STD.RsTabPage rsTabPage1;
        private RsDesign.Controls.STD.RsButton saveButton;
        private RsDesign.Controls.STD.RsButton cancelButton;
        private RsDesign.Controls.STD.RsCheckBox rsCheckBox1;
        private RsDesign.Controls.STD.RsButton rsButton3;
        private RsDesign.Controls.STD.RsCheckBox rsCheckBox2;
        private RsDesign.Controls.STD.RsGroupBox rsGroupBox1;
        private RsDesign.Controls.STD.RsCheckBox rsCheckBox4;
        /// <summary>
        /// Sideband threshold in kHz; on save its text is parsed as an integer, and text that does
        /// not parse, such as an empty box, is stored as 0.
        /// </summary>
        private RsDesign.Controls.STD.RsTextBox rsTextBox1;
        private RsDesign.Controls.STD.RsLabel rsLabel2;
        private RsDesign.Controls.STD.RsGroupBox rsGroupBox2;
        private RsDesign.Controls.STD.RsLabel rsLabel4;
        /// <summary>
        /// The item index is cast straight to OmniRigLocation on save and back on load, so the item
        /// order (Local, Remote) must match the enum values; index 1 is the one that enables host
        /// and port.
        /// </summary>
        private RsDesign.Controls.STD.RsComboBox rsComboBox1;
        private RsDesign.Controls.STD.RsTextBox rsTextBox3;
        private RsDesign.Controls.STD.RsLabel rsLabel7;
        private RsDesign.Controls.STD.RsLabel rsLabel6;
        /// <summary>
        /// Connection timeout in seconds, limited to 0..300 by the designer; it is saved but not
        /// compared in OmniRigSettingsChanged, so changing only this value never causes a reconnect
        /// on OK.
        /// </summary>
        private RsDesign.Controls.STD.RsUpDown rsUpDown1;
        private RsDesign.Controls.STD.RsLabel rsLabel5;
        private RsDesign.Controls.STD.RsTextBox rsTextBox4;
        private RsDesign.Controls.STD.RsButton rsButton4;
        private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton1;
        /// <summary>
        /// Poll interval in milliseconds, 10..1000 in steps of 10; unlike the timeout it counts as
        /// an OmniRig change.
        /// </summary>
        private RsDesign.Controls.STD.RsUpDown rsUpDown2;
        private RsDesign.Controls.STD.RsLabel rsLabel3;
        private RsDesign.Controls.EXT.RsImageLabel rsImageLabel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ConfigurationEditorForm()
        {
            InitializeComponent();
            Components = components;
            // These handlers stay attached for the form's whole life and only touch the warning
            // label and rsButton3; Dispose detaches them.
            OmniRigExt.Disconnected += OmniRigExt_Disconnected;
            OmniRigExt.Connected += OmniRigExt_Connected;
        }

        /// <summary>
        /// Соединение с OmniRig.NET установлено.
        /// </summary>
        private void ConnectToOmniRig()
        {
            // The connection dialog is modal and disposed by the using block; success is judged
            // afterwards from OmniRigExt.IsConnected, so a failed attempt shows no message here.
            using (var form = new OmniRigConnectedForm())
            {
                form.ShowDialog(this);
                if (OmniRigExt.IsConnected)
                    MsgBox.Show(this, LoggerNET.Resources.Strings.OmniRigIsConnected, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Управляет доступностью полей ввода host и port.
        /// </summary>
        private void HostPortEditEnabled()
        {
            // Host and port matter only for a remote server: index 1 enables both text boxes and
            // their labels, index 0 disables them.
            rsTextBox3.Enabled = rsTextBox4.Enabled = rsLabel6.Enabled =
                rsLabel7.Enabled = rsComboBox1.ItemIndex == 1 /* Удалённое */;
        }

        /// <summary>
        /// Сохраняет настройки приложения.
        /// </summary>
        private void SaveSettings()
        {
            // Writes every control into the shared Settings.Instance and persists it with
            // Settings.Save, whether or not anything changed.
            var cfg = Settings.Instance;

            // параметры CAT
            cfg.AllowCAT = rsCheckBox1.Checked;
            cfg.ModeFromBandPlan = rsCheckBox2.Checked;
            cfg.OmniRigLocation = (OmniRigLocation)rsComboBox1.ItemIndex;
            // The baselines are moved to the saved values, so OK takes OmniRigSettingsChanged before
            // saving. After the Connect button saves, a later OK sees no change and does not
            // reconnect a second time.
            fOmniRigLocation = rsComboBox1.ItemIndex;
            cfg.OmniRigHost = fOmniRigHost = rsTextBox3.Text;
            cfg.OmniRigPort = fOmniRigPort = rsTextBox4.Text;
            cfg.OmniRigConnectionTimeout = rsUpDown1.IntValue;
            int sidebandUp;
            // Minus signs cannot reach this text because rsTextBox1_KeyPress blocks them, so only
            // a failed parse yields 0 here.
            cfg.SidebandUp = int.TryParse(rsTextBox1.Text, out sidebandUp) ? sidebandUp : 0;
            cfg.OffAutoSideband = rsCheckBox4.Checked;
            cfg.OmniRigPollInterval = fOmniRigPollInterval = rsUpDown2.IntValue;
            Settings.Save();
        }

        /// <summary>
        /// Были ли изменены настройки OmniRig.NET.
        /// </summary>
        private bool OmniRigSettingsChanged
        {
            get
            {
                // A change is any difference from the baselines: location index, host compared
                // ignoring case (so "Localhost" against "localhost" is no change), port compared
                // exactly, or poll interval.
                return rsComboBox1.ItemIndex != fOmniRigLocation ||
                    !string.Equals(rsTextBox3.Text, fOmniRigHost, StringComparison.InvariantCultureIgnoreCase) ||
                    rsTextBox4.Text != fOmniRigPort || rsUpDown2.IntValue != fOmniRigPollInterval;
            }
        }

        /// <summary>
        /// Инициализация элементов формы.
        /// </summary>
        /// <param name="e">Аргументы события.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The CAT groups start disabled in the designer and are enabled only when saved
            // settings allow CAT.
            base.OnLoad(e);
            var cfg = Settings.Instance;

            // параметры CAT
            if (cfg.AllowCAT)
            {
                // fPrevCATEnable becomes true only here. If CAT was off at load it stays false,
                // and saveButton_Click disconnects on OK only a connection opened in this dialog.
                rsGroupBox2.Enabled =
                rsGroupBox1.Enabled =
                rsCheckBox2.Enabled = fPrevCATEnable = true;
                // Inside the enabled group the setup button follows the live connection and the
                // warning shows only while disconnected.
                rsButton3.Enabled = OmniRigExt.IsConnected;
                rsImageLabel1.Visible = !OmniRigExt.IsConnected;
            }
            rsCheckBox1.Checked = cfg.AllowCAT;
            rsCheckBox2.Checked = cfg.ModeFromBandPlan;
            // Each assignment both fills a control and records the baseline that
            // OmniRigSettingsChanged later compares against.
            rsComboBox1.ItemIndex = fOmniRigLocation = (int)cfg.OmniRigLocation;
            rsTextBox3.Text = fOmniRigHost = cfg.OmniRigHost;
            rsTextBox4.Text = fOmniRigPort = cfg.OmniRigPort;
            rsUpDown1.Value = cfg.OmniRigConnectionTimeout;
            rsTextBox1.Text = cfg.SidebandUp.ToString();
            rsCheckBox4.Checked = cfg.OffAutoSideband;
            // Same rule as rsCheckBox4_Click: the threshold is editable only while automatic
            // sideband switching is on.
            rsTextBox1.Enabled = rsLabel2.Enabled = !cfg.OffAutoSideband;
            rsUpDown2.Value = fOmniRigPollInterval = cfg.OmniRigPollInterval;
        }

        /// <summary>
        /// Соединение с сервером OmniRig.NET разорвано.
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void OmniRigExt_Disconnected(Object sender, EventArgs e)
        {
            // Raised by OmniRigExt; the warning appears and the rig setup button is disabled until
            // the next Connected event.
            rsImageLabel1.Visible = true;
            rsButton3.Enabled = false;
        }

        /// <summary>
        /// Соединение с сервером OmniRig.NET установлено.
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void OmniRigExt_Connected(Object sender, EventArgs e)
        {
            rsImageLabel1.Visible = false;
            rsButton3.Enabled = true;
        }

        /// <summary>
        /// Обработчик щелчка по "Включить CAT".
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void rsCheckBox1_Click(Object sender, EventArgs e)
        {
            // Unchecking disables both groups and the band-plan box; nothing is saved or
            // disconnected until OK or Cancel.
            rsGroupBox2.Enabled =
            rsGroupBox1.Enabled =
            rsCheckBox2.Enabled = rsCheckBox1.Checked;
            rsButton3.Enabled = OmniRigExt.IsConnected;
            // The warning is shown only when CAT is checked and there is no connection.
            rsImageLabel1.Visible = !OmniRigExt.IsConnected && rsCheckBox1.Checked;
            HostPortEditEnabled();
        }

        /// <summary>
        /// Обработчик нажатия кнопки Сохранить.
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void saveButton_Click(Object sender, EventArgs e)
        {
            // Example: CAT was on and connected, and the user changed the host; the first branch
            // is skipped because AllowCAT is true, the second because a connection exists, and the
            // third disconnects and reconnects. With no change no branch runs and the dialog just
            // closes.
            bool settingsChanged = OmniRigSettingsChanged;
            SaveSettings();
            var cfg = Settings.Instance;

            // установка/разрыв соединения с OmniRig.NET
            if ((fPrevCATEnable || OmniRigExt.IsConnected) && !cfg.AllowCAT)
                OmniRigExt.Disconnect();
            else if (cfg.AllowCAT && !OmniRigExt.IsConnected)
                ConnectToOmniRig();
            else if (cfg.AllowCAT && settingsChanged)
            {
                OmniRigExt.Disconnect();
                ConnectToOmniRig();
            }
            // Close runs after any connection dialog has been dismissed, because ConnectToOmniRig
            // shows it modally.
            Close();
        }

        /// <summary>
        /// Обработчик нажатия кнопки настроек OmniRig.NET.
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void rsButton3_Click(Object sender, EventArgs e)
        {
            // Opens the rig settings through the OmniRig client; the button is enabled only while
            // connected.
            OmniRigExt.Client.ShowRigsSettingsDialog(this);
        }

        /// <summary>
        /// Обработчик щелчка по "Отключить автоматическое переключение боковой полосы".
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void rsCheckBox4_Click(Object sender, EventArgs e)
        {
            // Checked means automatic switching is off, so the threshold box and its label are
            // disabled.
            rsTextBox1.Enabled =
            rsLabel2.Enabled = !rsCheckBox4.Checked;
        }

        /// <summary>
        /// Обработчик SelectedIndexChanged для выбора расположения OmniRig.NET.
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void rsComboBox1_SelectedIndexChanged(Object sender, EventArgs e)
        {
            HostPortEditEnabled();
        }

        /// <summary>
        /// Обработчик щелчка по "Подключение".
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void rsButton4_Click(Object sender, EventArgs e)
        {
            // Edited OmniRig fields are saved together with every other setting and the old
            // connection is dropped before connecting, so the attempt runs with the new values in
            // Settings; without edits ConnectToOmniRig is called directly.
            if (OmniRigSettingsChanged)
            {
                SaveSettings();
                OmniRigExt.Disconnect();
            }
            ConnectToOmniRig();
        }

        /// <summary>
        /// Обработчик щелчка по кнопке Cancel.
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void cancelButton_Click(Object sender, EventArgs e)
        {
            // Cancel saves nothing. Example: CAT was off at load, the user checks it and presses
            // Connect without editing OmniRig fields; the connection opens but AllowCAT in
            // Settings stays false, so this drops it.
            if (!Settings.Instance.AllowCAT && OmniRigExt.IsConnected)
                OmniRigExt.Disconnect();
        }

        /// <summary>
        /// В rsTextBox1 можно вводить только допустимые символы.
        /// </summary>
        /// <param name="sender">Отправитель события.</param>
        /// <param name="e">Аргументы события.</param>
        private void rsTextBox1_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Only the minus sign is rejected here so the threshold cannot be typed as negative;
            // other characters are left to the box's NumericPunct input mode.
            if (e.KeyChar == '-')
                e.Handled = true;
        }

        /// <summary>
        /// Освобождает занятые ресурсы неуправляемой памяти.
        /// </summary>
        /// <param name="disposing">True для освобождения управляемых и неуправляемых ресурсов.</param>
        protected override void Dispose(Boolean disposing)
        {
            // Managed cleanup runs only on explicit disposal; the finalizer path skips it.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // Removing the constructor's subscriptions stops OmniRigExt's events from holding
                // delegates to this form and updating its disposed controls.
                OmniRigExt.Disconnected -= OmniRigExt_Disconnected;
                OmniRigExt.Connected -= OmniRigExt_Connected;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализация компонентов формы.
        /// </summary>
        private void InitializeComponent()
        {
            this.rsTabPageControl1 = new RsDesign.Controls.STD.RsTabPages();
            this.rsTabPage1 = new RsDesign.Controls.STD.RsTabPage();
            this.rsGroupBox2 = new RsDesign.Controls.STD.RsGroupBox();
            this.rsImageLabel1 = new RsDesign.Controls.EXT.RsImageLabel();
            this.rsUpDown2 = new RsDesign.Controls.STD.RsUpDown();
            this.rsLabel3 = new RsDesign.Controls.STD.RsLabel();
            this.rsButton4 = new RsDesign.Controls.STD.RsButton();
            this.rsTextBox4 = new RsDesign.Controls.STD.RsTextBox();
            this.rsTextBox3 = new RsDesign.Controls.STD.RsTextBox();
            this.rsLabel7 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel6 = new RsDesign.Controls.STD.RsLabel();
            this.rsUpDown1 = new RsDesign.Controls.STD.RsUpDown();
            this.rsLabel5 = new RsDesign.Controls.STD.RsLabel();
            this.rsComboBox1 = new RsDesign.Controls.STD.RsComboBox();
            this.rsLabel4 = new RsDesign.Controls.STD.RsLabel();
            this.rsButton3 = new RsDesign.Controls.STD.RsButton();
            this.rsGroupBox1 = new RsDesign.Controls.STD.RsGroupBox();
            this.rsCheckBox4 = new RsDesign.Controls.STD.RsCheckBox();
            this.rsTextBox1 = new RsDesign.Controls.STD.RsTextBox();
            this.rsLabel2 = new RsDesign.Controls.STD.RsLabel();
            this.rsCheckBox2 = new RsDesign.Controls.STD.RsCheckBox();
            this.rsCheckBox1 = new RsDesign.Controls.STD.RsCheckBox();
            this.saveButton = new RsDesign.Controls.STD.RsButton();
            this.cancelButton = new RsDesign.Controls.STD.RsButton();
            this.rsSpeedButton1 = new RsDesign.Controls.STD.RsSpeedButton();
            this.rsTabPageControl1.SuspendLayout();
            this.rsTabPage1.SuspendLayout();
            this.rsGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsComboBox1)).BeginInit();
            this.rsGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rsTabPageControl1
            // 
            this.rsTabPageControl1.Controls.Add(this.rsTabPage1);
            this.rsTabPageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rsTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.rsTabPageControl1.Name = "rsTabPageControl1";
            this.rsTabPageControl1.PageIndex = 0;
            this.rsTabPageControl1.Pages.AddRange(new RsDesign.Controls.STD.RsTabPage[] {this.rsTabPage1});
            this.rsTabPageControl1.Size = new System.Drawing.Size(461, 312);
            this.rsTabPageControl1.TabIndex = 0;
            this.rsTabPageControl1.ToolTip.CloseOnTimer = true;
            this.rsTabPageControl1.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.rsTabPageControl1.ToolTip.Size = new System.Drawing.Size(0, 1);
            // 
            // rsTabPage1
            // 
            this.rsTabPage1.Controls.Add(this.rsGroupBox2);
            this.rsTabPage1.Controls.Add(this.rsGroupBox1);
            this.rsTabPage1.Controls.Add(this.rsCheckBox2);
            this.rsTabPage1.Controls.Add(this.rsCheckBox1);
            this.rsTabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(204)));
            this.rsTabPage1.Image = global::LoggerNET.Properties.Resources.tune;
            this.rsTabPage1.Name = "rsTabPage1";
            this.rsTabPage1.TabIndex = 1;
            this.rsTabPage1.Text = "Подсистема CAT";
            this.rsTabPage1.ToolTip.CloseOnTimer = true;
            this.rsTabPage1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsGroupBox2
            // 
            this.rsGroupBox2.Controls.Add(this.rsImageLabel1);
            this.rsGroupBox2.Controls.Add(this.rsUpDown2);
            this.rsGroupBox2.Controls.Add(this.rsLabel3);
            this.rsGroupBox2.Controls.Add(this.rsButton4);
            this.rsGroupBox2.Controls.Add(this.rsTextBox4);
            this.rsGroupBox2.Controls.Add(this.rsTextBox3);
            this.rsGroupBox2.Controls.Add(this.rsLabel7);
            this.rsGroupBox2.Controls.Add(this.rsLabel6);
            this.rsGroupBox2.Controls.Add(this.rsUpDown1);
            this.rsGroupBox2.Controls.Add(this.rsLabel5);
            this.rsGroupBox2.Controls.Add(this.rsComboBox1);
            this.rsGroupBox2.Controls.Add(this.rsLabel4);
            this.rsGroupBox2.Controls.Add(this.rsButton3);
            this.rsGroupBox2.Enabled = false;
            this.rsGroupBox2.Location = new System.Drawing.Point(16, 32);
            this.rsGroupBox2.Name = "rsGroupBox2";
            this.rsGroupBox2.Size = new System.Drawing.Size(432, 136);
            this.rsGroupBox2.TabIndex = 17;
            this.rsGroupBox2.Text = "Настройки сервера Omni - Rig.NET";
            this.rsGroupBox2.ToolTip.CloseOnTimer = true;
            this.rsGroupBox2.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsImageLabel1
            // 
            this.rsImageLabel1.AutoSize = false;
            this.rsImageLabel1.Image = global::LoggerNET.Properties.Resources.WarningHS;
            this.rsImageLabel1.Location = new System.Drawing.Point(240, 96);
            this.rsImageLabel1.Name = "rsImageLabel1";
            this.rsImageLabel1.Size = new System.Drawing.Size(192, 40);
            this.rsImageLabel1.Text = "Отсутствует соединение с сервером Omni-Rig.NET";
            this.rsImageLabel1.ToolTip.CloseOnTimer = true;
            this.rsImageLabel1.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsImageLabel1.UseVisualStyle = false;
            this.rsImageLabel1.WordWrap = true;
            // 
            // rsUpDown2
            // 
            this.rsUpDown2.BackColor = System.Drawing.SystemColors.Window;
            this.rsUpDown2.Location = new System.Drawing.Point(360, 72);
            this.rsUpDown2.Max = new decimal(new int[] {1000, 0, 0, 0});
            this.rsUpDown2.Min = new decimal(new int[] {10, 0, 0, 0});
            this.rsUpDown2.Name = "rsUpDown2";
            this.rsUpDown2.Size = new System.Drawing.Size(56, 22);
            this.rsUpDown2.Step = new decimal(new int[] {10, 0, 0, 0});
            this.rsUpDown2.TabIndex = 36;
            this.rsUpDown2.ToolTip.CloseOnTimer = true;
            this.rsUpDown2.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.rsUpDown2.ToolTip.Size = new System.Drawing.Size(0, 1);
            this.rsUpDown2.Value = new decimal(new int[] {1000, 0, 0, 0});
            // 
            // rsLabel3
            // 
            this.rsLabel3.Location = new System.Drawing.Point(240, 80);
            this.rsLabel3.Name = "rsLabel3";
            this.rsLabel3.Size = new System.Drawing.Size(118, 13);
            this.rsLabel3.Text = "Интервал опроса, мс:";
            this.rsLabel3.ToolTip.CloseOnTimer = true;
            this.rsLabel3.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsButton4
            // 
            this.rsButton4.BorderColor = System.Drawing.Color.DimGray;
            this.rsButton4.Location = new System.Drawing.Point(16, 104);
            this.rsButton4.Name = "rsButton4";
            this.rsButton4.Size = new System.Drawing.Size(104, 24);
            this.rsButton4.SplitToolTip.CloseOnTimer = true;
            this.rsButton4.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsButton4.TabIndex = 29;
            this.rsButton4.Text = "Подключение";
            this.rsButton4.ToolTip.CloseOnTimer = true;
            this.rsButton4.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsButton4.Click += new System.EventHandler(this.rsButton4_Click);
            // 
            // rsTextBox4
            // 
            this.rsTextBox4.Location = new System.Drawing.Point(360, 40);
            this.rsTextBox4.Name = "rsTextBox4";
            this.rsTextBox4.Size = new System.Drawing.Size(56, 22);
            this.rsTextBox4.TabIndex = 23;
            this.rsTextBox4.ToolTip.CloseOnTimer = true;
            this.rsTextBox4.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsTextBox3
            // 
            this.rsTextBox3.Location = new System.Drawing.Point(120, 40);
            this.rsTextBox3.Name = "rsTextBox3";
            this.rsTextBox3.Size = new System.Drawing.Size(232, 22);
            this.rsTextBox3.TabIndex = 22;
            this.rsTextBox3.ToolTip.CloseOnTimer = true;
            this.rsTextBox3.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsLabel7
            // 
            this.rsLabel7.Location = new System.Drawing.Point(120, 24);
            this.rsLabel7.Name = "rsLabel7";
            this.rsLabel7.Size = new System.Drawing.Size(34, 13);
            this.rsLabel7.Text = "Хост:";
            this.rsLabel7.ToolTip.CloseOnTimer = true;
            this.rsLabel7.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsLabel6
            // 
            this.rsLabel6.Location = new System.Drawing.Point(360, 24);
            this.rsLabel6.Name = "rsLabel6";
            this.rsLabel6.Size = new System.Drawing.Size(35, 13);
            this.rsLabel6.Text = "Порт:";
            this.rsLabel6.ToolTip.CloseOnTimer = true;
            this.rsLabel6.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsUpDown1
            // 
            this.rsUpDown1.BackColor = System.Drawing.SystemColors.Window;
            this.rsUpDown1.Location = new System.Drawing.Point(152, 72);
            this.rsUpDown1.Max = new decimal(new int[] {300, 0, 0, 0});
            this.rsUpDown1.Min = new decimal(new int[] {0, 0, 0, 0});
            this.rsUpDown1.Name = "rsUpDown1";
            this.rsUpDown1.Size = new System.Drawing.Size(56, 22);
            this.rsUpDown1.Step = new decimal(new int[] {1, 0, 0, 0});
            this.rsUpDown1.TabIndex = 19;
            this.rsUpDown1.ToolTip.CloseOnTimer = true;
            this.rsUpDown1.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.rsUpDown1.ToolTip.Size = new System.Drawing.Size(0, 1);
            this.rsUpDown1.Value = new decimal(new int[] {300, 0, 0, 0});
            // 
            // rsLabel5
            // 
            this.rsLabel5.Location = new System.Drawing.Point(8, 80);
            this.rsLabel5.Name = "rsLabel5";
            this.rsLabel5.Size = new System.Drawing.Size(140, 13);
            this.rsLabel5.Text = "Таймаут соединения, сек:";
            this.rsLabel5.ToolTip.CloseOnTimer = true;
            this.rsLabel5.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsComboBox1
            // 
            this.rsComboBox1.BackColor = System.Drawing.SystemColors.Window;
            this.rsComboBox1.ItemIndex = 0;
            this.rsComboBox1.Items.AddRange(new object[] {
            "Локальное",
            "Удалённое"});
            this.rsComboBox1.Location = new System.Drawing.Point(16, 40);
            this.rsComboBox1.Name = "rsComboBox1";
            this.rsComboBox1.Size = new System.Drawing.Size(96, 22);
            this.rsComboBox1.TabIndex = 17;
            this.rsComboBox1.Text = "Локальное";
            this.rsComboBox1.ToolTip.CloseOnTimer = true;
            this.rsComboBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsComboBox1.SelectedIndexChanged += new System.EventHandler(this.rsComboBox1_SelectedIndexChanged);
            // 
            // rsLabel4
            // 
            this.rsLabel4.Location = new System.Drawing.Point(16, 24);
            this.rsLabel4.Name = "rsLabel4";
            this.rsLabel4.Size = new System.Drawing.Size(85, 13);
            this.rsLabel4.Text = "Расположение:";
            this.rsLabel4.ToolTip.CloseOnTimer = true;
            this.rsLabel4.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsButton3
            // 
            this.rsButton3.BorderColor = System.Drawing.Color.DimGray;
            this.rsButton3.Enabled = false;
            this.rsButton3.Location = new System.Drawing.Point(128, 104);
            this.rsButton3.Name = "rsButton3";
            this.rsButton3.Size = new System.Drawing.Size(80, 24);
            this.rsButton3.SplitToolTip.CloseOnTimer = true;
            this.rsButton3.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsButton3.TabIndex = 0;
            this.rsButton3.Text = "Настроить";
            this.rsButton3.ToolTip.Caption = "Настроить сервер Omni - Rig.NET";
            this.rsButton3.ToolTip.CloseOnTimer = true;
            this.rsButton3.ToolTip.Image = global::LoggerNET.Properties.Resources.omnirig_settings;
            this.rsButton3.ToolTip.ImagePos = RsDesign.Controls.Popup.RsToolTipImagePos.Left;
            this.rsButton3.ToolTip.MaxWidth = 180;
            this.rsButton3.ToolTip.Size = new System.Drawing.Size(255, 126);
            this.rsButton3.ToolTip.Text = "Щёлкните здесь чтобы настроить COM - порт компьютера, выбрать тип приёмо-передающе" +
                "й аппаратуры и т.д.";
            this.rsButton3.Click += new System.EventHandler(this.rsButton3_Click);
            // 
            // rsGroupBox1
            // 
            this.rsGroupBox1.Controls.Add(this.rsCheckBox4);
            this.rsGroupBox1.Controls.Add(this.rsTextBox1);
            this.rsGroupBox1.Controls.Add(this.rsLabel2);
            this.rsGroupBox1.Enabled = false;
            this.rsGroupBox1.Location = new System.Drawing.Point(16, 200);
            this.rsGroupBox1.Name = "rsGroupBox1";
            this.rsGroupBox1.Size = new System.Drawing.Size(432, 80);
            this.rsGroupBox1.TabIndex = 13;
            this.rsGroupBox1.TabStop = false;
            this.rsGroupBox1.Text = "Управление боковой полосой";
            this.rsGroupBox1.ToolTip.CloseOnTimer = true;
            this.rsGroupBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsCheckBox4
            // 
            this.rsCheckBox4.Location = new System.Drawing.Point(16, 56);
            this.rsCheckBox4.Name = "rsCheckBox4";
            this.rsCheckBox4.Size = new System.Drawing.Size(331, 17);
            this.rsCheckBox4.SplitToolTip.CloseOnTimer = true;
            this.rsCheckBox4.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsCheckBox4.TabIndex = 17;
            this.rsCheckBox4.Text = "Отключить автоматическое переключение боковой полосы";
            this.rsCheckBox4.ToolTip.CloseOnTimer = true;
            this.rsCheckBox4.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsCheckBox4.Click += new System.EventHandler(this.rsCheckBox4_Click);
            // 
            // rsTextBox1
            // 
            this.rsTextBox1.InputMode = RsDesign.Controls.STD.RsTextBoxInputMode.NumericPunct;
            this.rsTextBox1.Location = new System.Drawing.Point(328, 24);
            this.rsTextBox1.Name = "rsTextBox1";
            this.rsTextBox1.Size = new System.Drawing.Size(88, 22);
            this.rsTextBox1.TabIndex = 15;
            this.rsTextBox1.ToolTip.CloseOnTimer = true;
            this.rsTextBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rsTextBox1_KeyPress);
            // 
            // rsLabel2
            // 
            this.rsLabel2.Location = new System.Drawing.Point(16, 32);
            this.rsLabel2.Name = "rsLabel2";
            this.rsLabel2.Size = new System.Drawing.Size(279, 13);
            this.rsLabel2.Text = "Верхняя боковая полоса (USB) для частот выше, кГц:";
            this.rsLabel2.ToolTip.CloseOnTimer = true;
            this.rsLabel2.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsCheckBox2
            // 
            this.rsCheckBox2.Enabled = false;
            this.rsCheckBox2.Location = new System.Drawing.Point(16, 176);
            this.rsCheckBox2.Name = "rsCheckBox2";
            this.rsCheckBox2.Size = new System.Drawing.Size(411, 17);
            this.rsCheckBox2.SplitToolTip.CloseOnTimer = true;
            this.rsCheckBox2.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsCheckBox2.TabIndex = 2;
            this.rsCheckBox2.Text = "Переключать вид модуляции и боковую полосу согласно частотному плану";
            this.rsCheckBox2.ToolTip.CloseOnTimer = true;
            this.rsCheckBox2.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsCheckBox1
            // 
            this.rsCheckBox1.Location = new System.Drawing.Point(16, 8);
            this.rsCheckBox1.Name = "rsCheckBox1";
            this.rsCheckBox1.Size = new System.Drawing.Size(101, 17);
            this.rsCheckBox1.SplitToolTip.CloseOnTimer = true;
            this.rsCheckBox1.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsCheckBox1.TabIndex = 1;
            this.rsCheckBox1.Text = "Включить CAT";
            this.rsCheckBox1.ToolTip.CloseOnTimer = true;
            this.rsCheckBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsCheckBox1.Click += new System.EventHandler(this.rsCheckBox1_Click);
            // 
            // saveButton
            // 
            this.saveButton.BorderColor = System.Drawing.Color.DimGray;
            this.saveButton.Location = new System.Drawing.Point(296, 320);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(72, 24);
            this.saveButton.SplitToolTip.CloseOnTimer = true;
            this.saveButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "&ОК";
            this.saveButton.ToolTip.CloseOnTimer = true;
            this.saveButton.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BorderColor = System.Drawing.Color.DimGray;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(376, 320);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(72, 24);
            this.cancelButton.SplitToolTip.CloseOnTimer = true;
            this.cancelButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Отм&ена";
            this.cancelButton.ToolTip.CloseOnTimer = true;
            this.cancelButton.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // rsSpeedButton1
            // 
            this.rsSpeedButton1.Image = global::LoggerNET.Properties.Resources.help;
            this.rsSpeedButton1.Location = new System.Drawing.Point(16, 320);
            this.rsSpeedButton1.Name = "rsSpeedButton1";
            this.rsSpeedButton1.Size = new System.Drawing.Size(72, 24);
            this.rsSpeedButton1.SplitToolTip.CloseOnTimer = true;
            this.rsSpeedButton1.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsSpeedButton1.Text = "Справка";
            this.rsSpeedButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rsSpeedButton1.ToolTip.CloseOnTimer = true;
            this.rsSpeedButton1.ToolTip.Size = new System.Drawing.Size(88, 20);
            this.rsSpeedButton1.ToolTip.Text = "Вызов справки";
            this.rsSpeedButton1.Transparent = true;
            // 
            // ConfigurationEditorForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(461, 351);
            this.Controls.Add(this.rsSpeedButton1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.rsTabPageControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationEditorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки Logger.NET";
            this.rsTabPageControl1.ResumeLayout(false);
            this.rsTabPage1.ResumeLayout(false);
            this.rsTabPage1.PerformLayout();
            this.rsGroupBox2.ResumeLayout(false);
            this.rsGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsComboBox1)).EndInit();
            this.rsGroupBox1.ResumeLayout(false);
            this.rsGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
