/*
 * A six-page Windows Forms wizard that walks the user through importing or exporting data: a
 * welcome page, an import/export choice, a data selection, a format selection, a file selection
 * and a finish page. Each press of Next runs nextButton_Click, which switches on the page being
 * left and fills the controls of the following page before advancing. The import radio button and
 * the data combo's selected index are the shared state that decides which lists are loaded. Back
 * only steps back and restores the Next button, so lists are rebuilt each time Next is pressed
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RsDesign.Controls.Dialogs;
using LoggerNET.Resources;
using LoggerNET.ImpExp;

namespace LoggerNET.Forms.Wizards
{
    /// <summary>
    /// Мастер ипорта / экспорта данных.
    /// </summary>
    public class ImportExportForm : RsDesign.Controls.Dialogs.RsForm
    {
        /// <summary>
        /// The save dialog defaults to an .xml extension and a suggested file name, and both
        /// dialogs filter to XML files; the browse button picks one of them by direction.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RsDesign.Controls.STD.RsTableLayoutPanel rsTableLayoutPanel1;
        private RsDesign.Controls.STD.RsButton prevButton;
        private RsDesign.Controls.STD.RsButton nextButton;
        private RsDesign.Controls.STD.RsButton cancelButton;
        private RsDesign.Controls.EXT.RsPages rsPages;
        private RsDesign.Controls.STD.RsPage rsPage1;
        private RsDesign.Controls.STD.RsPanel rsPanel1;
        private RsDesign.Controls.STD.RsLabel rsLabel1;
        private RsDesign.Controls.STD.RsLabel rsLabel3;
        private RsDesign.Controls.STD.RsLabel rsLabel4;
        private RsDesign.Controls.STD.RsPage rsPage2;
        private RsDesign.Controls.STD.RsLabel rsLabel6;
        private RsDesign.Controls.STD.RsPanel rsPanel2;
        private RsDesign.Controls.STD.RsLabel rsLabel2;
        private RsDesign.Controls.STD.RsLabel rsLabel5;
        private RsDesign.Controls.STD.RsRadioButton exportRadioButton;
        private RsDesign.Controls.STD.RsRadioButton importRadioButton;
        private RsDesign.Controls.STD.RsPage rsPage4;
        private RsDesign.Controls.STD.RsLabel rsLabel10;
        private RsDesign.Controls.STD.RsPanel rsPanel4;
        private RsDesign.Controls.STD.RsLabel rsLabel11;
        private RsDesign.Controls.STD.RsLabel rsLabel12;
        private RsDesign.Controls.STD.RsPage rsPage3;
        private RsDesign.Controls.STD.RsComboBox dbComboBox;
        private RsDesign.Controls.STD.RsLabel rsLabel9;
        private RsDesign.Controls.STD.RsPanel rsPanel3;
        private RsDesign.Controls.STD.RsLabel rsLabel7;
        private RsDesign.Controls.STD.RsLabel rsLabel8;
        private RsDesign.Controls.STD.RsComboBox formatsComboBox;

        private RsDesign.Controls.STD.RsPage rsPage5;
        private RsDesign.Controls.STD.RsButtonTextBox rsButtonTextBox1;
        private RsDesign.Controls.STD.RsLabel rsLabel13;
        private RsDesign.Controls.STD.RsPanel rsPanel5;
        private RsDesign.Controls.STD.RsLabel rsLabel14;
        private RsDesign.Controls.STD.RsLabel rsLabel15;
        private RsDesign.Controls.STD.RsPage rsPage6;
        private RsDesign.Controls.STD.RsLabel rsLabel16;
        private RsDesign.Controls.STD.RsPanel rsPanel6;
        private RsDesign.Controls.STD.RsLabel rsLabel17;
        private RsDesign.Controls.STD.RsLabel rsLabel18;
        /// <summary>
        /// Stays null unless components are registered; Dispose checks for null before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождение всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container only on an explicit dispose, never during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.rsTableLayoutPanel1 = new RsDesign.Controls.STD.RsTableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rsPages = new RsDesign.Controls.EXT.RsPages();
            this.rsPage1 = new RsDesign.Controls.STD.RsPage();
            this.rsLabel3 = new RsDesign.Controls.STD.RsLabel();
            this.rsPanel1 = new RsDesign.Controls.STD.RsPanel();
            this.rsLabel4 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel1 = new RsDesign.Controls.STD.RsLabel();
            this.rsPage6 = new RsDesign.Controls.STD.RsPage();
            this.rsLabel16 = new RsDesign.Controls.STD.RsLabel();
            this.rsPanel6 = new RsDesign.Controls.STD.RsPanel();
            this.rsLabel17 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel18 = new RsDesign.Controls.STD.RsLabel();
            this.rsPage5 = new RsDesign.Controls.STD.RsPage();
            this.rsButtonTextBox1 = new RsDesign.Controls.STD.RsButtonTextBox();
            this.rsLabel13 = new RsDesign.Controls.STD.RsLabel();
            this.rsPanel5 = new RsDesign.Controls.STD.RsPanel();
            this.rsLabel14 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel15 = new RsDesign.Controls.STD.RsLabel();
            this.rsPage4 = new RsDesign.Controls.STD.RsPage();
            this.formatsComboBox = new RsDesign.Controls.STD.RsComboBox();
            this.rsLabel10 = new RsDesign.Controls.STD.RsLabel();
            this.rsPanel4 = new RsDesign.Controls.STD.RsPanel();
            this.rsLabel11 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel12 = new RsDesign.Controls.STD.RsLabel();
            this.rsPage3 = new RsDesign.Controls.STD.RsPage();
            this.dbComboBox = new RsDesign.Controls.STD.RsComboBox();
            this.rsLabel9 = new RsDesign.Controls.STD.RsLabel();
            this.rsPanel3 = new RsDesign.Controls.STD.RsPanel();
            this.rsLabel7 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel8 = new RsDesign.Controls.STD.RsLabel();
            this.rsPage2 = new RsDesign.Controls.STD.RsPage();
            this.exportRadioButton = new RsDesign.Controls.STD.RsRadioButton();
            this.importRadioButton = new RsDesign.Controls.STD.RsRadioButton();
            this.rsLabel6 = new RsDesign.Controls.STD.RsLabel();
            this.rsPanel2 = new RsDesign.Controls.STD.RsPanel();
            this.rsLabel5 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel2 = new RsDesign.Controls.STD.RsLabel();
            this.prevButton = new RsDesign.Controls.STD.RsButton();
            this.nextButton = new RsDesign.Controls.STD.RsButton();
            this.cancelButton = new RsDesign.Controls.STD.RsButton();
            this.rsTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.rsPages.SuspendLayout();
            this.rsPage1.SuspendLayout();
            this.rsPanel1.SuspendLayout();
            this.rsPage6.SuspendLayout();
            this.rsPanel6.SuspendLayout();
            this.rsPage5.SuspendLayout();
            this.rsPanel5.SuspendLayout();
            this.rsPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatsComboBox)).BeginInit();
            this.rsPanel4.SuspendLayout();
            this.rsPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbComboBox)).BeginInit();
            this.rsPanel3.SuspendLayout();
            this.rsPage2.SuspendLayout();
            this.rsPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.FileName = "BandsPlan.xml";
            this.saveFileDialog1.Filter = "XML-файлы|*.xml";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "XML-файлы|*.xml";
            // 
            // rsTableLayoutPanel1
            // 
            this.rsTableLayoutPanel1.ColumnCount = 2;
            this.rsTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rsTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rsTableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.rsTableLayoutPanel1.Controls.Add(this.rsPages, 1, 0);
            this.rsTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rsTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.rsTableLayoutPanel1.Name = "rsTableLayoutPanel1";
            this.rsTableLayoutPanel1.RowCount = 1;
            this.rsTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rsTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 256F));
            this.rsTableLayoutPanel1.Size = new System.Drawing.Size(496, 256);
            this.rsTableLayoutPanel1.TabIndex = 2;
            this.rsTableLayoutPanel1.ToolTip.CloseOnTimer = true;
            this.rsTableLayoutPanel1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LoggerNET.Properties.Resources.impexp;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(126, 256);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // rsPages
            // 
            this.rsPages.Border = false;
            this.rsPages.Controls.Add(this.rsPage1);
            this.rsPages.Controls.Add(this.rsPage6);
            this.rsPages.Controls.Add(this.rsPage5);
            this.rsPages.Controls.Add(this.rsPage4);
            this.rsPages.Controls.Add(this.rsPage3);
            this.rsPages.Controls.Add(this.rsPage2);
            this.rsPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsPages.Location = new System.Drawing.Point(126, 0);
            this.rsPages.Margin = new System.Windows.Forms.Padding(0);
            this.rsPages.Name = "rsPages";
            this.rsPages.PageIndex = 0;
            this.rsPages.Pages.AddRange(new RsDesign.Controls.STD.RsPage[] {
            this.rsPage1,
            this.rsPage2,
            this.rsPage3,
            this.rsPage4,
            this.rsPage5,
            this.rsPage6});
            this.rsPages.Size = new System.Drawing.Size(370, 256);
            this.rsPages.TabIndex = 2;
            this.rsPages.ToolTip.CloseOnTimer = true;
            this.rsPages.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsPage1
            // 
            this.rsPage1.Controls.Add(this.rsLabel3);
            this.rsPage1.Controls.Add(this.rsPanel1);
            this.rsPage1.Name = "rsPage1";
            this.rsPage1.ToolTip.CloseOnTimer = true;
            this.rsPage1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsLabel3
            // 
            this.rsLabel3.AutoSize = false;
            this.rsLabel3.Location = new System.Drawing.Point(8, 64);
            this.rsLabel3.Name = "rsLabel3";
            this.rsLabel3.Size = new System.Drawing.Size(352, 136);
            this.rsLabel3.Text = "Этот мастер поможет вам импортировать или экспортировать ваши QSO, а также такие " +
    "данные, как \"Частотный план диапазонов\", \"Библиотека радиостанций\" и др.\r\n\r\nДля пр" +
    "одолжения нажмите \"Далее\".";
            this.rsLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rsLabel3.ToolTip.CloseOnTimer = true;
            this.rsLabel3.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel3.WordWrap = true;
            // 
            // rsPanel1
            // 
            this.rsPanel1.BackColor = System.Drawing.Color.White;
            this.rsPanel1.Controls.Add(this.rsLabel4);
            this.rsPanel1.Controls.Add(this.rsLabel1);
            this.rsPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rsPanel1.Location = new System.Drawing.Point(0, 0);
            this.rsPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.rsPanel1.Name = "rsPanel1";
            this.rsPanel1.Size = new System.Drawing.Size(370, 56);
            this.rsPanel1.TabIndex = 4;
            this.rsPanel1.ToolTip.CloseOnTimer = true;
            this.rsPanel1.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsPanel1.UseVisualBackColor = true;
            // 
            // rsLabel4
            // 
            this.rsLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel4.Location = new System.Drawing.Point(8, 32);
            this.rsLabel4.Name = "rsLabel4";
            this.rsLabel4.Size = new System.Drawing.Size(347, 13);
            this.rsLabel4.Text = "Вас приветствует \"Мастер импорта / экспорта данных\"!";
            this.rsLabel4.ToolTip.CloseOnTimer = true;
            this.rsLabel4.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel4.UseVisualStyle = false;
            // 
            // rsLabel1
            // 
            this.rsLabel1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel1.Location = new System.Drawing.Point(8, 8);
            this.rsLabel1.Name = "rsLabel1";
            this.rsLabel1.Size = new System.Drawing.Size(197, 18);
            this.rsLabel1.Text = "Начальная страница";
            this.rsLabel1.ToolTip.CloseOnTimer = true;
            this.rsLabel1.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel1.UseVisualStyle = false;
            // 
            // rsPage6
            // 
            this.rsPage6.Controls.Add(this.rsLabel16);
            this.rsPage6.Controls.Add(this.rsPanel6);
            this.rsPage6.Name = "rsPage6";
            this.rsPage6.ToolTip.CloseOnTimer = true;
            this.rsPage6.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsLabel16
            // 
            this.rsLabel16.AutoSize = false;
            this.rsLabel16.Location = new System.Drawing.Point(8, 64);
            this.rsLabel16.Name = "rsLabel16";
            this.rsLabel16.Size = new System.Drawing.Size(352, 168);
            this.rsLabel16.Text = "###";
            this.rsLabel16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rsLabel16.ToolTip.CloseOnTimer = true;
            this.rsLabel16.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel16.WordWrap = true;
            // 
            // rsPanel6
            // 
            this.rsPanel6.BackColor = System.Drawing.Color.White;
            this.rsPanel6.Controls.Add(this.rsLabel17);
            this.rsPanel6.Controls.Add(this.rsLabel18);
            this.rsPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.rsPanel6.Location = new System.Drawing.Point(0, 0);
            this.rsPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.rsPanel6.Name = "rsPanel6";
            this.rsPanel6.Size = new System.Drawing.Size(370, 56);
            this.rsPanel6.TabIndex = 7;
            this.rsPanel6.ToolTip.CloseOnTimer = true;
            this.rsPanel6.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsPanel6.UseVisualBackColor = true;
            // 
            // rsLabel17
            // 
            this.rsLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel17.Location = new System.Drawing.Point(8, 32);
            this.rsLabel17.Name = "rsLabel17";
            this.rsLabel17.Size = new System.Drawing.Size(224, 13);
            this.rsLabel17.Text = "Завершающий этап работы мастера";
            this.rsLabel17.ToolTip.CloseOnTimer = true;
            this.rsLabel17.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel17.UseVisualStyle = false;
            // 
            // rsLabel18
            // 
            this.rsLabel18.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel18.Location = new System.Drawing.Point(8, 8);
            this.rsLabel18.Name = "rsLabel18";
            this.rsLabel18.Size = new System.Drawing.Size(69, 18);
            this.rsLabel18.Text = "Финиш";
            this.rsLabel18.ToolTip.CloseOnTimer = true;
            this.rsLabel18.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel18.UseVisualStyle = false;
            // 
            // rsPage5
            // 
            this.rsPage5.Controls.Add(this.rsButtonTextBox1);
            this.rsPage5.Controls.Add(this.rsLabel13);
            this.rsPage5.Controls.Add(this.rsPanel5);
            this.rsPage5.Name = "rsPage5";
            this.rsPage5.ToolTip.CloseOnTimer = true;
            this.rsPage5.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsButtonTextBox1
            // 
            this.rsButtonTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.rsButtonTextBox1.ButtonToolTip.CloseOnTimer = true;
            this.rsButtonTextBox1.ButtonToolTip.Size = new System.Drawing.Size(122, 20);
            this.rsButtonTextBox1.ButtonToolTip.Text = "Обзор папок, файлов";
            this.rsButtonTextBox1.Image = global::LoggerNET.Properties.Resources.openfolderHS;
            this.rsButtonTextBox1.Location = new System.Drawing.Point(8, 160);
            this.rsButtonTextBox1.Name = "rsButtonTextBox1";
            this.rsButtonTextBox1.ReadOnly = true;
            this.rsButtonTextBox1.Size = new System.Drawing.Size(352, 22);
            this.rsButtonTextBox1.TabIndex = 8;
            this.rsButtonTextBox1.ToolTip.CloseOnTimer = true;
            this.rsButtonTextBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsButtonTextBox1.TransparentButton = true;
            this.rsButtonTextBox1.ButtonClick += new System.EventHandler(this.rsButtonTextBox1_ButtonClick);
            // 
            // rsLabel13
            // 
            this.rsLabel13.AutoSize = false;
            this.rsLabel13.Location = new System.Drawing.Point(8, 64);
            this.rsLabel13.Name = "rsLabel13";
            this.rsLabel13.Size = new System.Drawing.Size(352, 68);
            this.rsLabel13.Text = "Выберите, что следует сделать: импортировать данные или экспортировать их.\r\n\r\nДля" +
    " продолжения нажмите \"Далее\".";
            this.rsLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rsLabel13.ToolTip.CloseOnTimer = true;
            this.rsLabel13.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel13.WordWrap = true;
            // 
            // rsPanel5
            // 
            this.rsPanel5.BackColor = System.Drawing.Color.White;
            this.rsPanel5.Controls.Add(this.rsLabel14);
            this.rsPanel5.Controls.Add(this.rsLabel15);
            this.rsPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.rsPanel5.Location = new System.Drawing.Point(0, 0);
            this.rsPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.rsPanel5.Name = "rsPanel5";
            this.rsPanel5.Size = new System.Drawing.Size(370, 56);
            this.rsPanel5.TabIndex = 7;
            this.rsPanel5.ToolTip.CloseOnTimer = true;
            this.rsPanel5.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsPanel5.UseVisualBackColor = true;
            // 
            // rsLabel14
            // 
            this.rsLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel14.Location = new System.Drawing.Point(8, 32);
            this.rsLabel14.Name = "rsLabel14";
            this.rsLabel14.Size = new System.Drawing.Size(280, 13);
            this.rsLabel14.Text = "Импортировать или экспортировать данные?";
            this.rsLabel14.ToolTip.CloseOnTimer = true;
            this.rsLabel14.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel14.UseVisualStyle = false;
            // 
            // rsLabel15
            // 
            this.rsLabel15.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel15.Location = new System.Drawing.Point(8, 8);
            this.rsLabel15.Name = "rsLabel15";
            this.rsLabel15.Size = new System.Drawing.Size(131, 18);
            this.rsLabel15.Text = "Выбор файла";
            this.rsLabel15.ToolTip.CloseOnTimer = true;
            this.rsLabel15.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel15.UseVisualStyle = false;
            // 
            // rsPage4
            // 
            this.rsPage4.Controls.Add(this.formatsComboBox);
            this.rsPage4.Controls.Add(this.rsLabel10);
            this.rsPage4.Controls.Add(this.rsPanel4);
            this.rsPage4.Name = "rsPage4";
            this.rsPage4.ToolTip.CloseOnTimer = true;
            this.rsPage4.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // formatsComboBox
            // 
            this.formatsComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.formatsComboBox.ButtonToolTip.CloseOnTimer = true;
            this.formatsComboBox.ButtonToolTip.Size = new System.Drawing.Size(6, 7);
            this.formatsComboBox.Location = new System.Drawing.Point(8, 160);
            this.formatsComboBox.Name = "formatsComboBox";
            this.formatsComboBox.Size = new System.Drawing.Size(264, 22);
            this.formatsComboBox.TabIndex = 9;
            this.formatsComboBox.ToolTip.CloseOnTimer = true;
            this.formatsComboBox.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsLabel10
            // 
            this.rsLabel10.AutoSize = false;
            this.rsLabel10.Location = new System.Drawing.Point(8, 64);
            this.rsLabel10.Name = "rsLabel10";
            this.rsLabel10.Size = new System.Drawing.Size(352, 68);
            this.rsLabel10.Text = "###";
            this.rsLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rsLabel10.ToolTip.CloseOnTimer = true;
            this.rsLabel10.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel10.WordWrap = true;
            // 
            // rsPanel4
            // 
            this.rsPanel4.BackColor = System.Drawing.Color.White;
            this.rsPanel4.Controls.Add(this.rsLabel11);
            this.rsPanel4.Controls.Add(this.rsLabel12);
            this.rsPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.rsPanel4.Location = new System.Drawing.Point(0, 0);
            this.rsPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.rsPanel4.Name = "rsPanel4";
            this.rsPanel4.Size = new System.Drawing.Size(370, 56);
            this.rsPanel4.TabIndex = 8;
            this.rsPanel4.ToolTip.CloseOnTimer = true;
            this.rsPanel4.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsPanel4.UseVisualBackColor = true;
            // 
            // rsLabel11
            // 
            this.rsLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel11.Location = new System.Drawing.Point(8, 32);
            this.rsLabel11.Name = "rsLabel11";
            this.rsLabel11.Size = new System.Drawing.Size(146, 13);
            this.rsLabel11.Text = "Какой формат данных?";
            this.rsLabel11.ToolTip.CloseOnTimer = true;
            this.rsLabel11.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel11.UseVisualStyle = false;
            // 
            // rsLabel12
            // 
            this.rsLabel12.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel12.Location = new System.Drawing.Point(8, 8);
            this.rsLabel12.Name = "rsLabel12";
            this.rsLabel12.Size = new System.Drawing.Size(226, 18);
            this.rsLabel12.Text = "Выбор формата данных";
            this.rsLabel12.ToolTip.CloseOnTimer = true;
            this.rsLabel12.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel12.UseVisualStyle = false;
            // 
            // rsPage3
            // 
            this.rsPage3.Controls.Add(this.dbComboBox);
            this.rsPage3.Controls.Add(this.rsLabel9);
            this.rsPage3.Controls.Add(this.rsPanel3);
            this.rsPage3.Name = "rsPage3";
            this.rsPage3.ToolTip.CloseOnTimer = true;
            this.rsPage3.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // dbComboBox
            // 
            this.dbComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.dbComboBox.ButtonToolTip.CloseOnTimer = true;
            this.dbComboBox.ButtonToolTip.Size = new System.Drawing.Size(6, 7);
            this.dbComboBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.dbComboBox.DropDownStyle = RsDesign.Controls.STD.RsDropDownStyle.DropDownList;
            this.dbComboBox.Location = new System.Drawing.Point(8, 160);
            this.dbComboBox.Name = "dbComboBox";
            this.dbComboBox.Size = new System.Drawing.Size(264, 22);
            this.dbComboBox.TabIndex = 7;
            this.dbComboBox.ToolTip.CloseOnTimer = true;
            this.dbComboBox.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsLabel9
            // 
            this.rsLabel9.AutoSize = false;
            this.rsLabel9.Location = new System.Drawing.Point(8, 64);
            this.rsLabel9.Name = "rsLabel9";
            this.rsLabel9.Size = new System.Drawing.Size(352, 68);
            this.rsLabel9.Text = "###";
            this.rsLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rsLabel9.ToolTip.CloseOnTimer = true;
            this.rsLabel9.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel9.WordWrap = true;
            // 
            // rsPanel3
            // 
            this.rsPanel3.BackColor = System.Drawing.Color.White;
            this.rsPanel3.Controls.Add(this.rsLabel7);
            this.rsPanel3.Controls.Add(this.rsLabel8);
            this.rsPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.rsPanel3.Location = new System.Drawing.Point(0, 0);
            this.rsPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.rsPanel3.Name = "rsPanel3";
            this.rsPanel3.Size = new System.Drawing.Size(370, 56);
            this.rsPanel3.TabIndex = 6;
            this.rsPanel3.ToolTip.CloseOnTimer = true;
            this.rsPanel3.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsPanel3.UseVisualBackColor = true;
            // 
            // rsLabel7
            // 
            this.rsLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel7.Location = new System.Drawing.Point(8, 32);
            this.rsLabel7.Name = "rsLabel7";
            this.rsLabel7.Size = new System.Drawing.Size(31, 13);
            this.rsLabel7.Text = "###";
            this.rsLabel7.ToolTip.CloseOnTimer = true;
            this.rsLabel7.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel7.UseVisualStyle = false;
            // 
            // rsLabel8
            // 
            this.rsLabel8.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel8.Location = new System.Drawing.Point(8, 8);
            this.rsLabel8.Name = "rsLabel8";
            this.rsLabel8.Size = new System.Drawing.Size(141, 18);
            this.rsLabel8.Text = "Выбор данных";
            this.rsLabel8.ToolTip.CloseOnTimer = true;
            this.rsLabel8.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel8.UseVisualStyle = false;
            // 
            // rsPage2
            // 
            this.rsPage2.Controls.Add(this.exportRadioButton);
            this.rsPage2.Controls.Add(this.importRadioButton);
            this.rsPage2.Controls.Add(this.rsLabel6);
            this.rsPage2.Controls.Add(this.rsPanel2);
            this.rsPage2.Name = "rsPage2";
            this.rsPage2.ToolTip.CloseOnTimer = true;
            this.rsPage2.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // exportRadioButton
            // 
            this.exportRadioButton.Location = new System.Drawing.Point(24, 176);
            this.exportRadioButton.Name = "exportRadioButton";
            this.exportRadioButton.Size = new System.Drawing.Size(110, 17);
            this.exportRadioButton.SplitToolTip.CloseOnTimer = true;
            this.exportRadioButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.exportRadioButton.TabIndex = 9;
            this.exportRadioButton.Text = "Экспорт данных";
            this.exportRadioButton.ToolTip.CloseOnTimer = true;
            this.exportRadioButton.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // importRadioButton
            // 
            this.importRadioButton.Checked = true;
            this.importRadioButton.Location = new System.Drawing.Point(24, 144);
            this.importRadioButton.Name = "importRadioButton";
            this.importRadioButton.Size = new System.Drawing.Size(107, 17);
            this.importRadioButton.SplitToolTip.CloseOnTimer = true;
            this.importRadioButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.importRadioButton.TabIndex = 8;
            this.importRadioButton.Text = "Импорт данных";
            this.importRadioButton.ToolTip.CloseOnTimer = true;
            this.importRadioButton.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsLabel6
            // 
            this.rsLabel6.AutoSize = false;
            this.rsLabel6.Location = new System.Drawing.Point(8, 64);
            this.rsLabel6.Name = "rsLabel6";
            this.rsLabel6.Size = new System.Drawing.Size(352, 68);
            this.rsLabel6.Text = "Выберите, что следует сделать: импортировать данные или экспортировать их.\r\n\r\nДля" +
    " продолжения нажмите \"Далее\".";
            this.rsLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rsLabel6.ToolTip.CloseOnTimer = true;
            this.rsLabel6.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel6.WordWrap = true;
            // 
            // rsPanel2
            // 
            this.rsPanel2.BackColor = System.Drawing.Color.White;
            this.rsPanel2.Controls.Add(this.rsLabel5);
            this.rsPanel2.Controls.Add(this.rsLabel2);
            this.rsPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rsPanel2.Location = new System.Drawing.Point(0, 0);
            this.rsPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.rsPanel2.Name = "rsPanel2";
            this.rsPanel2.Size = new System.Drawing.Size(370, 56);
            this.rsPanel2.TabIndex = 5;
            this.rsPanel2.ToolTip.CloseOnTimer = true;
            this.rsPanel2.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsPanel2.UseVisualBackColor = true;
            // 
            // rsLabel5
            // 
            this.rsLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel5.Location = new System.Drawing.Point(8, 32);
            this.rsLabel5.Name = "rsLabel5";
            this.rsLabel5.Size = new System.Drawing.Size(280, 13);
            this.rsLabel5.Text = "Импортировать или экспортировать данные?";
            this.rsLabel5.ToolTip.CloseOnTimer = true;
            this.rsLabel5.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel5.UseVisualStyle = false;
            // 
            // rsLabel2
            // 
            this.rsLabel2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel2.Location = new System.Drawing.Point(8, 8);
            this.rsLabel2.Name = "rsLabel2";
            this.rsLabel2.Size = new System.Drawing.Size(154, 18);
            this.rsLabel2.Text = "Выбор действия";
            this.rsLabel2.ToolTip.CloseOnTimer = true;
            this.rsLabel2.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel2.UseVisualStyle = false;
            // 
            // prevButton
            // 
            this.prevButton.BorderColor = System.Drawing.Color.DimGray;
            this.prevButton.Enabled = false;
            this.prevButton.Location = new System.Drawing.Point(248, 264);
            this.prevButton.Name = "prevButton";
            this.prevButton.Rounded = true;
            this.prevButton.Size = new System.Drawing.Size(72, 24);
            this.prevButton.SplitToolTip.CloseOnTimer = true;
            this.prevButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.prevButton.TabIndex = 3;
            this.prevButton.Text = "&< Назад";
            this.prevButton.ToolTip.CloseOnTimer = true;
            this.prevButton.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.BorderColor = System.Drawing.Color.DimGray;
            this.nextButton.Location = new System.Drawing.Point(328, 264);
            this.nextButton.Name = "nextButton";
            this.nextButton.Rounded = true;
            this.nextButton.Size = new System.Drawing.Size(72, 24);
            this.nextButton.SplitToolTip.CloseOnTimer = true;
            this.nextButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.nextButton.TabIndex = 4;
            this.nextButton.Text = "Далее &>";
            this.nextButton.ToolTip.CloseOnTimer = true;
            this.nextButton.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BorderColor = System.Drawing.Color.DimGray;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(416, 264);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Rounded = true;
            this.cancelButton.Size = new System.Drawing.Size(72, 24);
            this.cancelButton.SplitToolTip.CloseOnTimer = true;
            this.cancelButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Отм&ена";
            this.cancelButton.ToolTip.CloseOnTimer = true;
            this.cancelButton.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // ImportExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(496, 295);
            this.ControlBox = false;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.prevButton);
            this.Controls.Add(this.rsTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportExportForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Мастер импорта / экспорта данных";
            this.rsTableLayoutPanel1.ResumeLayout(false);
            this.rsTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.rsPages.ResumeLayout(false);
            this.rsPage1.ResumeLayout(false);
            this.rsPanel1.ResumeLayout(false);
            this.rsPanel1.PerformLayout();
            this.rsPage6.ResumeLayout(false);
            this.rsPanel6.ResumeLayout(false);
            this.rsPanel6.PerformLayout();
            this.rsPage5.ResumeLayout(false);
            this.rsPanel5.ResumeLayout(false);
            this.rsPanel5.PerformLayout();
            this.rsPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.formatsComboBox)).EndInit();
            this.rsPanel4.ResumeLayout(false);
            this.rsPanel4.PerformLayout();
            this.rsPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbComboBox)).EndInit();
            this.rsPanel3.ResumeLayout(false);
            this.rsPanel3.PerformLayout();
            this.rsPage2.ResumeLayout(false);
            this.rsPage2.PerformLayout();
            this.rsPanel2.ResumeLayout(false);
            this.rsPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Код, автоматически созданный конструктором форм

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public ImportExportForm()
        {
            // Необходимо для поддержки конструктора форм Windows.
            InitializeComponent();
        }

        private void nextButton_Click(object sender, System.EventArgs e)
        {
            // The index is that of the page being left, so each case prepares the next page before
            // NextPage moves to it.
            switch (rsPages.PageIndex)
            {
                case 1:
                    // Импорт или экспорт?
                    dbComboBox.BeginUpdate();
                    // The list is cleared first so that going Back and pressing Next again does
                    // not add the entries a second time.
                    dbComboBox.Items.Clear();
                    // Import is checked by default in the designer, so export applies only when
                    // the user switches the radio button.
                    if (!importRadioButton.Checked)
                    {
                        rsLabel7.Text = Strings.WizardSelectExpDataQuestion;
                        rsLabel9.Text = Strings.WizardSelectExpData;
                        dbComboBox.Items.AddRange(DataExport.ExportDataList);
                    }
                    else
                    {
                        rsLabel7.Text = Strings.WizardSelectImpDataQuestion;
                        rsLabel9.Text = Strings.WizardSelectImpData;
                        dbComboBox.Items.AddRange(DataImport.ImportDataList);
                    }

                    dbComboBox.EndUpdate();
                    // Selecting the first item after the refill makes sure the next step always
                    // has a data choice to read.
                    dbComboBox.ItemIndex = 0;
                    break;

                case 2:
                    // Выбор данных
                    formatsComboBox.BeginUpdate();
                    formatsComboBox.Items.Clear();
                    if (!importRadioButton.Checked)
                    {
                        rsLabel10.Text = Strings.WizardSelectExpDataFormat;
                        // The export format list depends on the position of the chosen data entry:
                        // positions 0 and 1 give QSO formats, 2 gives contest report formats, and
                        // any other, for example 3, gives table formats.
                        switch (dbComboBox.ItemIndex)
                        {
                            case 0:
                            case 1:
                                formatsComboBox.Items.AddRange(DataExport.QSOExportFormats);
                                break;
                            case 2:
                                formatsComboBox.Items.AddRange(DataExport.ContestReportExportFormats);
                                break;
                            default:
                                formatsComboBox.Items.AddRange(DataExport.TableExportFormats);
                                break;
                        }
                    }
                    else
                    {
                        rsLabel10.Text = Strings.WizardSelectImpDataFormat;
                        // For import only position 0 gets the QSO formats; every other data entry
                        // gets the table formats.
                        if (dbComboBox.ItemIndex == 0)
                            formatsComboBox.Items.AddRange(DataImport.QSOImportFormats);
                        else
                            formatsComboBox.Items.AddRange(DataImport.TableImportFormats);
                    }
                    formatsComboBox.EndUpdate();
                    formatsComboBox.ItemIndex = 0;
                    break;

                case 4:
                    // Выбор файла
                    nextButton.Text = Strings.WizardFinish;
                    break;

                case 5:
                    // Завершение
                    MsgBox.Show(this, "Не реализовано.");
                    Close();
                    break;
            }
            // After any Next there is a page behind the current one, so Back can be enabled
            // without checking.
            prevButton.Enabled = true;
            bool ok = rsPages.NextPage();
            // On the last page Next stays enabled even when NextPage reports no further page, so
            // the final press can still reach case 5.
            nextButton.Enabled = (rsPages.PageIndex == 5 ? true : ok);
        }

        private void prevButton_Click(object sender, System.EventArgs e)
        {
            // Stepping back always leaves the file page or an earlier page, so the Finish label
            // and any disabled state from the end are undone.
            nextButton.Text = Strings.WizardNext;
            nextButton.Enabled = true;
            // The result of PrevPage becomes Back's enabled state, which turns the button off
            // again once the first page is reached.
            prevButton.Enabled = rsPages.PrevPage();
        }

        private void rsButtonTextBox1_ButtonClick(object sender, System.EventArgs e)
        {
            // The direction chosen on the second page decides the dialog: an open dialog for
            // import and a save dialog for export.
            if (importRadioButton.Checked)
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }
    }
}
