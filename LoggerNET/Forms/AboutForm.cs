using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Threading;
using System.Windows.Forms;

using RsDesign.Controls.STD;
using RsDesign.Controls.Popup;
using RsDesign.Controls.Menu;
using RsDesign.Controls.Dialogs;
using RsDesign.Controls.Docking;

using LoggerNET.CAT;
using LoggerNET.ImpExp;
using LoggerNET.Resources;
using LoggerNET.GeoUtils;
using LoggerNET.Versioning;

using LoggerNET.Configuration;

using RsDesign.Globe;
using Tao.Platform.Windows;



namespace LoggerNET.Forms
{
    #region AboutForm

    // Форма "О программе"
    partial class AboutForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private RsDesign.Controls.STD.RsLabel rsLabel2;
        private RsDesign.Controls.STD.RsLabel rsLabel1;
        private RsDesign.Controls.STD.RsLinkLabel rsLinkLabel1;
        private RsDesign.Controls.STD.RsBevel rsBevel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RsDesign.Controls.STD.RsButton rsButton1;
        private RsDesign.Controls.STD.RsLabel rsLabel3;
        private RsDesign.Controls.STD.RsLabel rsLabel4;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rsLabel4 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel3 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel2 = new RsDesign.Controls.STD.RsLabel();
            this.rsLabel1 = new RsDesign.Controls.STD.RsLabel();
            this.rsLinkLabel1 = new RsDesign.Controls.STD.RsLinkLabel();
            this.rsBevel1 = new RsDesign.Controls.STD.RsBevel();
            this.rsButton1 = new RsDesign.Controls.STD.RsButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(144, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(208, 42);
            this.label2.TabIndex = 19;
            this.label2.Text = "Аппаратный журнал\r\nлюбительской радиостанции";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 27.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Location = new System.Drawing.Point(140, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 48);
            this.label1.TabIndex = 18;
            this.label1.Text = "Logger.NET";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // rsLabel4
            // 
            this.rsLabel4.ForeColor = System.Drawing.Color.Navy;
            this.rsLabel4.Location = new System.Drawing.Point(144, 124);
            this.rsLabel4.Name = "rsLabel4";
            this.rsLabel4.Size = new System.Drawing.Size(133, 13);
            this.rsLabel4.Text = "Версия .NET Framework: ";
            this.rsLabel4.ToolTip.CloseOnTimer = true;
            this.rsLabel4.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel4.UseVisualStyle = false;
            // 
            // rsLabel3
            // 
            this.rsLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel3.Location = new System.Drawing.Point(8, 148);
            this.rsLabel3.Name = "rsLabel3";
            this.rsLabel3.Size = new System.Drawing.Size(295, 13);
            this.rsLabel3.Text = "Проект с открытым исходным кодом. Windows - версия.";
            this.rsLabel3.ToolTip.CloseOnTimer = true;
            this.rsLabel3.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel3.UseVisualStyle = false;
            this.rsLabel3.WordWrap = true;
            // 
            // rsLabel2
            // 
            this.rsLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsLabel2.Location = new System.Drawing.Point(144, 100);
            this.rsLabel2.Name = "rsLabel2";
            this.rsLabel2.Size = new System.Drawing.Size(69, 16);
            this.rsLabel2.Text = "Версия: ";
            this.rsLabel2.ToolTip.CloseOnTimer = true;
            this.rsLabel2.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsLabel2.UseCompatibleTextRendering = true;
            this.rsLabel2.UseVisualStyle = false;
            // 
            // rsLabel1
            // 
            this.rsLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.rsLabel1.Location = new System.Drawing.Point(8, 180);
            this.rsLabel1.Name = "rsLabel1";
            this.rsLabel1.Size = new System.Drawing.Size(238, 13);
            this.rsLabel1.Text = "Copyright (c) 2013 Иванов И.И. (XX0XXX)";
            this.rsLabel1.ToolTip.CloseOnTimer = true;
            this.rsLabel1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsLinkLabel1
            // 
            this.rsLinkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rsLinkLabel1.LinkText = "http://homepage.example";
            this.rsLinkLabel1.Location = new System.Drawing.Point(8, 196);
            this.rsLinkLabel1.Name = "rsLinkLabel1";
            this.rsLinkLabel1.Size = new System.Drawing.Size(98, 13);
            this.rsLinkLabel1.Text = "http://homepage.example";
            this.rsLinkLabel1.ToolTip.CloseOnTimer = true;
            this.rsLinkLabel1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsBevel1
            // 
            this.rsBevel1.Location = new System.Drawing.Point(-20, 168);
            this.rsBevel1.Name = "rsBevel1";
            this.rsBevel1.Shape = RsDesign.Controls.STD.BevelShape.HorizontalLine;
            this.rsBevel1.Size = new System.Drawing.Size(440, 8);
            // 
            // rsButton1
            // 
            this.rsButton1.BorderColor = System.Drawing.Color.DimGray;
            this.rsButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.rsButton1.Location = new System.Drawing.Point(304, 184);
            this.rsButton1.Name = "rsButton1";
            this.rsButton1.Rounded = true;
            this.rsButton1.Size = new System.Drawing.Size(48, 24);
            this.rsButton1.SplitToolTip.CloseOnTimer = true;
            this.rsButton1.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsButton1.TabIndex = 16;
            this.rsButton1.Text = "&ОК";
            this.rsButton1.ToolTip.CloseOnTimer = true;
            this.rsButton1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::LoggerNET.Properties.Resources.Spreadsheet;
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 128);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 218);
            this.ControlBox = false;
            this.Controls.Add(this.rsLabel4);
            this.Controls.Add(this.rsLabel3);
            this.Controls.Add(this.rsLabel2);
            this.Controls.Add(this.rsLabel1);
            this.Controls.Add(this.rsLinkLabel1);
            this.Controls.Add(this.rsBevel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.rsButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "О программе...";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // -------------------------------------------------------

            public AboutForm()
            {
                // Must run before Load fires, because AboutForm_Load writes to labels created
                // here.
                InitializeComponent();
            }

            private void AboutForm_Load(object sender, EventArgs e)
            {
                // Appends to the captions set in InitializeComponent, so "Версия: " is followed by
                // the value of Versions.AppVersion.
                this.rsLabel4.Text += Versions.FrameworkVersion;
                this.rsLabel2.Text += Versions.AppVersion;
            }
    }
    #endregion
}
