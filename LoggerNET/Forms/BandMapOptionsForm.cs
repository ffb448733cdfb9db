/*
 * Shows a fixed-size modal dialog of band map options. Its public properties read and write the
 * controls directly: four check boxes hold on/off switches and five color pickers hold one color
 * per emission mode. A caller sets the properties before ShowDialog so the controls open with
 * those values, then reads them back afterwards. The getters read live control state, so after
 * Cancel they return whatever the user left; the result of ShowDialog decides whether to use them.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RsDesign.Controls.Dialogs;
using RsDesign.Controls.EXT;
using RsDesign.Controls.STD;

#endregion

namespace LoggerNET.Forms
{
    /// <summary>
    /// Настройки карты диапазона.
    /// </summary>
    internal class BandMapOptionsForm : RsForm
    {
        private IContainer components = null;
        private RsCheckBox rsCheckBox1;
        private RsCheckBox rsCheckBox2;
        private RsCheckBox rsCheckBox3;
        private RsCheckBox rsCheckBox4;
        private RsLabel rsLabel1;
        private RsLabel rsLabel2;
        private RsLabel rsLabel3;
        private RsLabel rsLabel4;
        private RsLabel rsLabel5;
        private RsColorPicker rsColorPicker1;
        private RsColorPicker rsColorPicker2;
        private RsColorPicker rsColorPicker3;
        private RsColorPicker rsColorPicker4;
        private RsColorPicker rsColorPicker5;
        private RsBevel rsBevel1;
        private RsButton rsButton1;
        private RsButton rsButton2;

        public BandMapOptionsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Автоматически раскрывать споты.
        /// </summary>
        public bool AutoExpandSpots
        {
            get { return rsCheckBox1.Checked; }
            set { rsCheckBox1.Checked = value; }
        }

        /// <summary>
        /// Группировать споты.
        /// </summary>
        public bool GroupingSpots
        {
            get { return rsCheckBox2.Checked; }
            set { rsCheckBox2.Checked = value; }
        }

        /// <summary>
        /// Выделять виды излучения цветом (с легендой в строке состояния).
        /// </summary>
        public bool AllowModesColors
        {
            get { return rsCheckBox3.Checked; }
            set { rsCheckBox3.Checked = value; }
        }

        /// <summary>
        /// Переключать диапазон карты вслед за трансивером.
        /// </summary>
        public bool AllowCATBand
        {
            // Backed by rsCheckBox4, which the layout places third (tab index 2), above
            // rsCheckBox3, the mode-color box. The numbering of the check boxes does not follow
            // their order on screen.
            get { return rsCheckBox4.Checked; }
            set { rsCheckBox4.Checked = value; }
        }

        /// <summary>
        /// Each color property wraps one picker. Pickers 1 to 5 sit on the rows labelled CW, DIG,
        /// SSB, FM and AM, in that order, and none of them offers a transparent color.
        /// </summary>
        public Color CWColor
        {
            get { return rsColorPicker1.SelectedColor; }
            set { rsColorPicker1.SelectedColor = value; }
        }

        public Color DIGColor
        {
            get { return rsColorPicker2.SelectedColor; }
            set { rsColorPicker2.SelectedColor = value; }
        }

        public Color SSBColor
        {
            get { return rsColorPicker3.SelectedColor; }
            set { rsColorPicker3.SelectedColor = value; }
        }

        public Color FMColor
        {
            get { return rsColorPicker4.SelectedColor; }
            set { rsColorPicker4.SelectedColor = value; }
        }

        public Color AMColor
        {
            get { return rsColorPicker5.SelectedColor; }
            set { rsColorPicker5.SelectedColor = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The OK and Cancel buttons carry DialogResult values and are the form's AcceptButton and
        /// CancelButton. Clicking them, or pressing Enter or Esc, therefore closes the modal dialog
        /// with that result without any click handler.
        /// </summary>
        private void InitializeComponent()
        {
            rsCheckBox1 = new RsCheckBox();
            rsCheckBox2 = new RsCheckBox();
            rsCheckBox3 = new RsCheckBox();
            rsCheckBox4 = new RsCheckBox();
            rsLabel1 = new RsLabel();
            rsLabel2 = new RsLabel();
            rsLabel3 = new RsLabel();
            rsLabel4 = new RsLabel();
            rsLabel5 = new RsLabel();
            rsColorPicker1 = new RsColorPicker();
            rsColorPicker2 = new RsColorPicker();
            rsColorPicker3 = new RsColorPicker();
            rsColorPicker4 = new RsColorPicker();
            rsColorPicker5 = new RsColorPicker();
            rsBevel1 = new RsBevel();
            rsButton1 = new RsButton();
            rsButton2 = new RsButton();
            SuspendLayout();
            // 
            // rsCheckBox1
            // 
            rsCheckBox1.Location = new Point(8, 12);
            rsCheckBox1.Name = "rsCheckBox1";
            rsCheckBox1.Size = new Size(248, 17);
            rsCheckBox1.TabIndex = 0;
            rsCheckBox1.Text = "Автоматически раскрывать споты";
            // 
            // rsCheckBox2
            // 
            rsCheckBox2.Location = new Point(8, 36);
            rsCheckBox2.Name = "rsCheckBox2";
            rsCheckBox2.Size = new Size(248, 17);
            rsCheckBox2.TabIndex = 1;
            rsCheckBox2.Text = "Группировать споты";
            // 
            // rsCheckBox4
            // 
            rsCheckBox4.Location = new Point(8, 60);
            rsCheckBox4.Name = "rsCheckBox4";
            rsCheckBox4.Size = new Size(248, 17);
            rsCheckBox4.TabIndex = 2;
            rsCheckBox4.Text = "Следовать за диапазоном трансивера";
            // 
            // rsCheckBox3
            // 
            rsCheckBox3.Location = new Point(8, 84);
            rsCheckBox3.Name = "rsCheckBox3";
            rsCheckBox3.Size = new Size(248, 17);
            rsCheckBox3.TabIndex = 3;
            rsCheckBox3.Text = "Выделять виды излучения цветом";
            // 
            // rsLabel1
            // 
            rsLabel1.Location = new Point(24, 116);
            rsLabel1.Name = "rsLabel1";
            rsLabel1.Size = new Size(25, 13);
            rsLabel1.Text = "CW:";
            // 
            // rsColorPicker1
            // 
            rsColorPicker1.AllowTransparentColor = false;
            rsColorPicker1.Location = new Point(160, 108);
            rsColorPicker1.Name = "rsColorPicker1";
            rsColorPicker1.Size = new Size(96, 22);
            rsColorPicker1.TabIndex = 4;
            // 
            // rsLabel2
            // 
            rsLabel2.Location = new Point(24, 142);
            rsLabel2.Name = "rsLabel2";
            rsLabel2.Size = new Size(28, 13);
            rsLabel2.Text = "DIG:";
            // 
            // rsColorPicker2
            // 
            rsColorPicker2.AllowTransparentColor = false;
            rsColorPicker2.Location = new Point(160, 134);
            rsColorPicker2.Name = "rsColorPicker2";
            rsColorPicker2.Size = new Size(96, 22);
            rsColorPicker2.TabIndex = 5;
            // 
            // rsLabel3
            // 
            rsLabel3.Location = new Point(24, 168);
            rsLabel3.Name = "rsLabel3";
            rsLabel3.Size = new Size(31, 13);
            rsLabel3.Text = "SSB:";
            // 
            // rsColorPicker3
            // 
            rsColorPicker3.AllowTransparentColor = false;
            rsColorPicker3.Location = new Point(160, 160);
            rsColorPicker3.Name = "rsColorPicker3";
            rsColorPicker3.Size = new Size(96, 22);
            rsColorPicker3.TabIndex = 6;
            // 
            // rsLabel4
            // 
            rsLabel4.Location = new Point(24, 194);
            rsLabel4.Name = "rsLabel4";
            rsLabel4.Size = new Size(23, 13);
            rsLabel4.Text = "FM:";
            // 
            // rsColorPicker4
            // 
            rsColorPicker4.AllowTransparentColor = false;
            rsColorPicker4.Location = new Point(160, 186);
            rsColorPicker4.Name = "rsColorPicker4";
            rsColorPicker4.Size = new Size(96, 22);
            rsColorPicker4.TabIndex = 7;
            // 
            // rsLabel5
            // 
            rsLabel5.Location = new Point(24, 220);
            rsLabel5.Name = "rsLabel5";
            rsLabel5.Size = new Size(26, 13);
            rsLabel5.Text = "AM:";
            // 
            // rsColorPicker5
            // 
            rsColorPicker5.AllowTransparentColor = false;
            rsColorPicker5.Location = new Point(160, 212);
            rsColorPicker5.Name = "rsColorPicker5";
            rsColorPicker5.Size = new Size(96, 22);
            rsColorPicker5.TabIndex = 8;
            // 
            // rsBevel1
            // 
            rsBevel1.Location = new Point(-16, 244);
            rsBevel1.Name = "rsBevel1";
            rsBevel1.Shape = BevelShape.TopLine;
            rsBevel1.Size = new Size(352, 8);
            // 
            // rsButton1
            // 
            rsButton1.BorderColor = Color.DimGray;
            rsButton1.DialogResult = DialogResult.OK;
            rsButton1.Location = new Point(104, 256);
            rsButton1.Name = "rsButton1";
            rsButton1.Size = new Size(72, 24);
            rsButton1.TabIndex = 9;
            rsButton1.Text = "&ОК";
            // 
            // rsButton2
            // 
            rsButton2.BorderColor = Color.DimGray;
            rsButton2.DialogResult = DialogResult.Cancel;
            rsButton2.Location = new Point(184, 256);
            rsButton2.Name = "rsButton2";
            rsButton2.Size = new Size(72, 24);
            rsButton2.TabIndex = 10;
            rsButton2.Text = "Отм&ена";
            // 
            // BandMapOptionsForm
            // 
            AcceptButton = rsButton1;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = rsButton2;
            ClientSize = new Size(266, 289);
            Controls.Add(rsButton2);
            Controls.Add(rsButton1);
            Controls.Add(rsBevel1);
            Controls.Add(rsColorPicker5);
            Controls.Add(rsLabel5);
            Controls.Add(rsColorPicker4);
            Controls.Add(rsLabel4);
            Controls.Add(rsColorPicker3);
            Controls.Add(rsLabel3);
            Controls.Add(rsColorPicker2);
            Controls.Add(rsLabel2);
            Controls.Add(rsColorPicker1);
            Controls.Add(rsLabel1);
            Controls.Add(rsCheckBox3);
            Controls.Add(rsCheckBox4);
            Controls.Add(rsCheckBox2);
            Controls.Add(rsCheckBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BandMapOptionsForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Карта диапазона - настройки";
            ResumeLayout(false);
        }
    }
}
