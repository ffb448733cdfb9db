/*
 * A settings dialog for transceiver control that a caller fills through its properties, shows
 * modally, and reads back once the OK button has closed it with DialogResult.OK. Each property
 * maps directly onto one control, so there is no separate stored state. Two settings are stored as
 * list positions, one as the parsed multiplier text, and the remaining ones as colors or check
 * states. The mouse-wheel checkbox gates the wheel-step controls, both from code and from clicks.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LoggerNET.Properties;
using RsDesign.Controls.Dialogs;
using RsDesign.Controls.EXT;
using RsDesign.Controls.STD;

#endregion

namespace LoggerNET.Forms
{
    internal class RigOptionsForm : RsForm
    {
        private IContainer components = null;
        /// <summary>
        /// Restored into the two color pickers by the defaults button in rsButton3_Click.
        /// </summary>
        private readonly Color DefaultDigBackColor = Color.FromArgb(254, 253, 222);
        private readonly Color DefaultDigForeColor = Color.FromArgb(64, 64, 64);
        private RsLabel rsLabel3;
        private RsComboBox rsComboBox1;
        private RsButton rsButton1;
        private RsButton rsButton2;
        private RsTabPages rsTabPageControl1;
        private RsTabPage rsTabPage1;
        private RsCheckBox rsCheckBox1;
        private RsTabPage rsTabPage2;
        private RsColorPicker rsColorPicker2;
        private RsColorPicker rsColorPicker1;
        private RsLabel rsLabel2;
        private RsLabel rsLabel1;
        private RsLabel rsLabel4;
        private RsComboBox rsComboBox2;
        private RsComboBox rsComboBox3;
        private RsLabel rsLabel5;
        private RsButton rsButton3;
        private RsCheckBox rsCheckBox3;
        private RsSpeedButton rsSpeedButton1;

        public RigOptionsForm()
        {
            InitializeComponent();
        }

        public int SpeedButtonFreq
        {
            // Index into the three speed items, from 0 to 2; the designer default is 1.
            get { return rsComboBox1.ItemIndex; }
            set { rsComboBox1.ItemIndex = value; }
        }

        public bool FreeqOnMouseWheel
        {
            get { return rsCheckBox1.Checked; }
            // Enables or disables the step label and combo along with the checkbox, matching what
            // rsCheckBox1_Click does on a user click.
            set { rsCheckBox1.Checked = rsLabel4.Enabled = rsComboBox2.Enabled = value; }
        }

        public int StepMouseWheelFreq
        {
            get { return rsComboBox2.ItemIndex; }
            set { rsComboBox2.ItemIndex = value; }
        }

        public int FreqMultiplier
        {
            // Returns the chosen multiplier itself, not its index: the item "100" yields 100.
            get { return int.Parse(rsComboBox3.Text); }
            // Finds the matching item by its text, so 1000 becomes "1000", which is index 2.
            set { rsComboBox3.ItemIndex = rsComboBox3.Items.IndexOf(value.ToString()); }
        }

        public Color DigBackColor
        {
            get { return rsColorPicker1.SelectedColor; }
            set { rsColorPicker1.SelectedColor = value; }
        }

        public Color DigForeColor
        {
            get { return rsColorPicker2.SelectedColor; }
            set { rsColorPicker2.SelectedColor = value; }
        }

        public bool StatusBar
        {
            get { return rsCheckBox3.Checked; }
            set { rsCheckBox3.Checked = value; }
        }

        private void rsCheckBox1_Click(object sender, EventArgs e)
        {
            // Runs on user clicks only, which is why the FreeqOnMouseWheel setter repeats this
            // rule.
            rsLabel4.Enabled = rsComboBox2.Enabled = rsCheckBox1.Checked;
        }

        private void rsButton3_Click(object sender, EventArgs e)
        {
            rsColorPicker1.SelectedColor = DefaultDigBackColor;
            rsColorPicker2.SelectedColor = DefaultDigForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            rsLabel3 = new RsLabel();
            rsComboBox1 = new RsComboBox();
            rsButton1 = new RsButton();
            rsButton2 = new RsButton();
            rsTabPageControl1 = new RsTabPages();
            rsTabPage1 = new RsTabPage();
            rsComboBox3 = new RsComboBox();
            rsLabel5 = new RsLabel();
            rsLabel4 = new RsLabel();
            rsComboBox2 = new RsComboBox();
            rsCheckBox1 = new RsCheckBox();
            rsTabPage2 = new RsTabPage();
            rsButton3 = new RsButton();
            rsLabel2 = new RsLabel();
            rsColorPicker2 = new RsColorPicker();
            rsColorPicker1 = new RsColorPicker();
            rsLabel1 = new RsLabel();
            rsCheckBox3 = new RsCheckBox();
            rsSpeedButton1 = new RsSpeedButton();
            ((ISupportInitialize) rsComboBox1).BeginInit();
            rsTabPageControl1.SuspendLayout();
            rsTabPage1.SuspendLayout();
            ((ISupportInitialize) rsComboBox3).BeginInit();
            ((ISupportInitialize) rsComboBox2).BeginInit();
            rsTabPage2.SuspendLayout();
            SuspendLayout();
            // 
            // rsLabel3
            // 
            rsLabel3.AutoSize = false;
            rsLabel3.Location = new Point(16, 8);
            rsLabel3.Name = "rsLabel3";
            rsLabel3.Size = new Size(168, 40);
            rsLabel3.Text = "Скорость перестройки частоты кнопками:";
            rsLabel3.ToolTip.CloseOnTimer = true;
            rsLabel3.ToolTip.Size = new Size(6, 7);
            rsLabel3.WordWrap = true;
            // 
            // rsComboBox1
            // 
            rsComboBox1.BackColor = SystemColors.Window;
            rsComboBox1.Cursor = Cursors.Default;
            rsComboBox1.DropDownStyle = RsDropDownStyle.DropDownList;
            rsComboBox1.ItemIndex = 1;
            rsComboBox1.Items.AddRange(new object[]
            {
                "Медленно",
                "Нормально",
                "Быстро"
            });
            rsComboBox1.Location = new Point(192, 16);
            rsComboBox1.Name = "rsComboBox1";
            rsComboBox1.Size = new Size(104, 22);
            rsComboBox1.TabIndex = 5;
            rsComboBox1.Text = "Нормально";
            rsComboBox1.ToolTip.CloseOnTimer = true;
            rsComboBox1.ToolTip.Size = new Size(6, 7);
            // 
            // rsButton1
            // 
            rsButton1.BorderColor = Color.DimGray;
            rsButton1.DialogResult = DialogResult.OK;
            rsButton1.Location = new Point(144, 208);
            rsButton1.Name = "rsButton1";
            rsButton1.Size = new Size(72, 24);
            rsButton1.SplitToolTip.CloseOnTimer = true;
            rsButton1.SplitToolTip.Size = new Size(6, 7);
            rsButton1.TabIndex = 6;
            rsButton1.Text = "&ОК";
            rsButton1.ToolTip.CloseOnTimer = true;
            rsButton1.ToolTip.Size = new Size(6, 7);
            // 
            // rsButton2
            // 
            rsButton2.BorderColor = Color.DimGray;
            rsButton2.DialogResult = DialogResult.Cancel;
            rsButton2.Location = new Point(224, 208);
            rsButton2.Name = "rsButton2";
            rsButton2.Size = new Size(72, 24);
            rsButton2.SplitToolTip.CloseOnTimer = true;
            rsButton2.SplitToolTip.Size = new Size(6, 7);
            rsButton2.TabIndex = 7;
            rsButton2.Text = "Отм&ена";
            rsButton2.ToolTip.CloseOnTimer = true;
            rsButton2.ToolTip.Size = new Size(6, 7);
            // 
            // rsTabPageControl1
            // 
            rsTabPageControl1.Controls.Add(rsTabPage1);
            rsTabPageControl1.Controls.Add(rsTabPage2);
            rsTabPageControl1.Dock = DockStyle.Top;
            rsTabPageControl1.Location = new Point(0, 0);
            rsTabPageControl1.Name = "rsTabPageControl1";
            rsTabPageControl1.PageIndex = 0;
            rsTabPageControl1.Pages.AddRange(new RsTabPage[]
            {
                rsTabPage1,
                rsTabPage2
            });
            rsTabPageControl1.Size = new Size(306, 200);
            rsTabPageControl1.TabIndex = 9;
            rsTabPageControl1.ToolTip.CloseOnTimer = true;
            rsTabPageControl1.ToolTip.Padding = new Padding(0);
            rsTabPageControl1.ToolTip.Size = new Size(0, 1);
            // 
            // rsTabPage1
            // 
            rsTabPage1.Controls.Add(rsComboBox3);
            rsTabPage1.Controls.Add(rsLabel5);
            rsTabPage1.Controls.Add(rsLabel4);
            rsTabPage1.Controls.Add(rsComboBox2);
            rsTabPage1.Controls.Add(rsCheckBox1);
            rsTabPage1.Controls.Add(rsLabel3);
            rsTabPage1.Controls.Add(rsComboBox1);
            rsTabPage1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            rsTabPage1.Name = "rsTabPage1";
            rsTabPage1.TabIndex = 1;
            rsTabPage1.Text = "Основные";
            rsTabPage1.ToolTip.CloseOnTimer = true;
            rsTabPage1.ToolTip.Size = new Size(6, 7);
            // 
            // rsComboBox3
            // 
            rsComboBox3.BackColor = SystemColors.Window;
            rsComboBox3.Cursor = Cursors.Default;
            rsComboBox3.DropDownStyle = RsDropDownStyle.DropDownList;
            rsComboBox3.Items.AddRange(new object[]
            {
                "10",
                "100",
                "1000"
            });
            rsComboBox3.Location = new Point(232, 144);
            rsComboBox3.Name = "rsComboBox3";
            rsComboBox3.Size = new Size(64, 22);
            rsComboBox3.TabIndex = 13;
            rsComboBox3.ToolTip.CloseOnTimer = true;
            rsComboBox3.ToolTip.Size = new Size(6, 7);
            // 
            // rsLabel5
            // 
            rsLabel5.Location = new Point(16, 152);
            rsLabel5.Name = "rsLabel5";
            rsLabel5.Size = new Size(187, 13);
            rsLabel5.Text = "При нажатой Ctrl шаг умножить на: ";
            rsLabel5.ToolTip.CloseOnTimer = true;
            rsLabel5.ToolTip.Size = new Size(6, 7);
            // 
            // rsLabel4
            // 
            rsLabel4.Enabled = false;
            rsLabel4.Location = new Point(16, 112);
            rsLabel4.Name = "rsLabel4";
            rsLabel4.Size = new Size(133, 13);
            rsLabel4.Text = "Шаг изменения частоты:";
            rsLabel4.ToolTip.CloseOnTimer = true;
            rsLabel4.ToolTip.Size = new Size(6, 7);
            // 
            // rsComboBox2
            // 
            rsComboBox2.BackColor = SystemColors.Window;
            rsComboBox2.Cursor = Cursors.Default;
            rsComboBox2.DropDownStyle = RsDropDownStyle.DropDownList;
            rsComboBox2.Enabled = false;
            rsComboBox2.Items.AddRange(new object[]
            {
                "Единицы Гц",
                "Десятки Гц",
                "Сотни Гц",
                "Единицы кГц",
                "Десятки кГц"
            });
            rsComboBox2.Location = new Point(192, 104);
            rsComboBox2.Name = "rsComboBox2";
            rsComboBox2.Size = new Size(104, 22);
            rsComboBox2.TabIndex = 10;
            rsComboBox2.ToolTip.CloseOnTimer = true;
            rsComboBox2.ToolTip.Size = new Size(6, 7);
            // 
            // rsCheckBox1
            // 
            rsCheckBox1.AutoSize = false;
            rsCheckBox1.Location = new Point(16, 56);
            rsCheckBox1.Name = "rsCheckBox1";
            rsCheckBox1.Size = new Size(248, 32);
            rsCheckBox1.SplitToolTip.CloseOnTimer = true;
            rsCheckBox1.SplitToolTip.Size = new Size(6, 7);
            rsCheckBox1.TabIndex = 9;
            rsCheckBox1.Text = "Задействовать колёсико мыши для управления частотой";
            rsCheckBox1.ToolTip.CloseOnTimer = true;
            rsCheckBox1.ToolTip.Size = new Size(6, 7);
            rsCheckBox1.WordWrap = true;
            rsCheckBox1.Click += rsCheckBox1_Click;
            // 
            // rsTabPage2
            // 
            rsTabPage2.Controls.Add(rsButton3);
            rsTabPage2.Controls.Add(rsLabel2);
            rsTabPage2.Controls.Add(rsColorPicker2);
            rsTabPage2.Controls.Add(rsColorPicker1);
            rsTabPage2.Controls.Add(rsLabel1);
            rsTabPage2.Controls.Add(rsCheckBox3);
            rsTabPage2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            rsTabPage2.Name = "rsTabPage2";
            rsTabPage2.TabIndex = 2;
            rsTabPage2.Text = "Внешний вид";
            rsTabPage2.ToolTip.CloseOnTimer = true;
            rsTabPage2.ToolTip.Size = new Size(6, 7);
            // 
            // rsButton3
            // 
            rsButton3.BorderColor = Color.DimGray;
            rsButton3.Location = new Point(168, 32);
            rsButton3.Name = "rsButton3";
            rsButton3.Size = new Size(128, 24);
            rsButton3.SplitToolTip.CloseOnTimer = true;
            rsButton3.SplitToolTip.Size = new Size(6, 7);
            rsButton3.TabIndex = 2;
            rsButton3.Text = "Цвета по умолчанию";
            rsButton3.ToolTip.CloseOnTimer = true;
            rsButton3.ToolTip.Size = new Size(6, 7);
            rsButton3.Click += rsButton3_Click;
            // 
            // rsLabel2
            // 
            rsLabel2.Location = new Point(16, 72);
            rsLabel2.Name = "rsLabel2";
            rsLabel2.Size = new Size(92, 13);
            rsLabel2.Text = "Цвет индикации:";
            rsLabel2.ToolTip.CloseOnTimer = true;
            rsLabel2.ToolTip.Size = new Size(6, 7);
            // 
            // rsColorPicker2
            // 
            rsColorPicker2.AllowTransparentColor = false;
            rsColorPicker2.Location = new Point(16, 88);
            rsColorPicker2.Name = "rsColorPicker2";
            rsColorPicker2.Size = new Size(96, 22);
            rsColorPicker2.TabIndex = 1;
            rsColorPicker2.ToolTip.CloseOnTimer = true;
            rsColorPicker2.ToolTip.Padding = new Padding(0);
            rsColorPicker2.ToolTip.Size = new Size(0, 1);
            // 
            // rsColorPicker1
            // 
            rsColorPicker1.Location = new Point(16, 32);
            rsColorPicker1.Name = "rsColorPicker1";
            rsColorPicker1.Size = new Size(96, 22);
            rsColorPicker1.TabIndex = 0;
            rsColorPicker1.ToolTip.CloseOnTimer = true;
            rsColorPicker1.ToolTip.Padding = new Padding(0);
            rsColorPicker1.ToolTip.Size = new Size(0, 1);
            // 
            // rsLabel1
            // 
            rsLabel1.Location = new Point(16, 16);
            rsLabel1.Name = "rsLabel1";
            rsLabel1.Size = new Size(80, 13);
            rsLabel1.Text = "Цвет дисплея:";
            rsLabel1.ToolTip.CloseOnTimer = true;
            rsLabel1.ToolTip.Size = new Size(6, 7);
            // 
            // rsCheckBox3
            // 
            rsCheckBox3.Location = new Point(16, 144);
            rsCheckBox3.Name = "rsCheckBox3";
            rsCheckBox3.Size = new Size(120, 17);
            rsCheckBox3.SplitToolTip.CloseOnTimer = true;
            rsCheckBox3.SplitToolTip.Size = new Size(6, 7);
            rsCheckBox3.TabIndex = 1;
            rsCheckBox3.Text = "Строка состояния";
            rsCheckBox3.ToolTip.CloseOnTimer = true;
            rsCheckBox3.ToolTip.Size = new Size(6, 7);
            // 
            // rsSpeedButton1
            // 
            rsSpeedButton1.Image = Properties.Resources.help;
            rsSpeedButton1.Location = new Point(8, 206);
            rsSpeedButton1.Name = "rsSpeedButton1";
            rsSpeedButton1.Size = new Size(72, 24);
            rsSpeedButton1.SplitToolTip.CloseOnTimer = true;
            rsSpeedButton1.SplitToolTip.Size = new Size(6, 7);
            rsSpeedButton1.Text = "Справка";
            rsSpeedButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            rsSpeedButton1.ToolTip.CloseOnTimer = true;
            rsSpeedButton1.ToolTip.Size = new Size(88, 20);
            rsSpeedButton1.ToolTip.Text = "Вызов справки";
            rsSpeedButton1.Transparent = true;
            // 
            // RigOptionsForm
            // 
            AcceptButton = rsButton1;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = rsButton2;
            ClientSize = new Size(306, 241);
            Controls.Add(rsSpeedButton1);
            Controls.Add(rsTabPageControl1);
            Controls.Add(rsButton2);
            Controls.Add(rsButton1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RigOptionsForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Управление трансивером - Настройки";
            ((ISupportInitialize) rsComboBox1).EndInit();
            rsTabPageControl1.ResumeLayout(false);
            rsTabPage1.ResumeLayout(false);
            rsTabPage1.PerformLayout();
            ((ISupportInitialize) rsComboBox3).EndInit();
            ((ISupportInitialize) rsComboBox2).EndInit();
            rsTabPage2.ResumeLayout(false);
            rsTabPage2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
