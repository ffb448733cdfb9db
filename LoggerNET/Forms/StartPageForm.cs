/*
 * Builds a start page marked as a document: a white scroll panel filling the form holds a title, a
 * picture, a column of action buttons and a check box, and ShowOnStartup exposes that check box's
 * state. The form is set to hide on close and not to undock.
 */
using System.Windows.Forms;
using System.Drawing;
using RsDesign.Controls;
using RsDesign.Controls.Docking;
using LoggerNET.Properties;

namespace LoggerNET.Forms
{
	internal class StartPageForm : RsDockingForm
	{
		#region Designer generated code

		private System.ComponentModel.IContainer components = null;

		public StartPageForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Exposes the designer container through the inherited Components property;
			// InitializeComponent never assigns it, so it stays null.
			this.Components = components;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private RsDesign.Controls.EXT.RsScrollPanel rsScrollPanel1;
		private RsDesign.Controls.STD.RsCheckBox rsCheckBox1;
		private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton6;
		private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton4;
		private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton3;
		private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton2;
		private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton1;
		private RsDesign.Controls.STD.RsLabel rsLabel2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private RsDesign.Controls.STD.RsLabel rsLabel1;
		private RsDesign.Controls.STD.RsBevel rsBevel1;
		private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton5;

		private void InitializeComponent()
		{
			this.rsScrollPanel1 = new RsDesign.Controls.EXT.RsScrollPanel();
			this.rsSpeedButton5 = new RsDesign.Controls.STD.RsSpeedButton();
			this.rsBevel1 = new RsDesign.Controls.STD.RsBevel();
			this.rsCheckBox1 = new RsDesign.Controls.STD.RsCheckBox();
			this.rsSpeedButton6 = new RsDesign.Controls.STD.RsSpeedButton();
			this.rsSpeedButton4 = new RsDesign.Controls.STD.RsSpeedButton();
			this.rsSpeedButton3 = new RsDesign.Controls.STD.RsSpeedButton();
			this.rsSpeedButton2 = new RsDesign.Controls.STD.RsSpeedButton();
			this.rsSpeedButton1 = new RsDesign.Controls.STD.RsSpeedButton();
			this.rsLabel2 = new RsDesign.Controls.STD.RsLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.rsLabel1 = new RsDesign.Controls.STD.RsLabel();
			this.rsScrollPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// rsScrollPanel1
			// 
			this.rsScrollPanel1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.rsScrollPanel1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.rsScrollPanel1.BackColor = System.Drawing.Color.White;
			this.rsScrollPanel1.Controls.Add(this.rsSpeedButton5);
			this.rsScrollPanel1.Controls.Add(this.rsBevel1);
			this.rsScrollPanel1.Controls.Add(this.rsCheckBox1);
			this.rsScrollPanel1.Controls.Add(this.rsSpeedButton6);
			this.rsScrollPanel1.Controls.Add(this.rsSpeedButton4);
			this.rsScrollPanel1.Controls.Add(this.rsSpeedButton3);
			this.rsScrollPanel1.Controls.Add(this.rsSpeedButton2);
			this.rsScrollPanel1.Controls.Add(this.rsSpeedButton1);
			this.rsScrollPanel1.Controls.Add(this.rsLabel2);
			this.rsScrollPanel1.Controls.Add(this.pictureBox1);
			this.rsScrollPanel1.Controls.Add(this.rsLabel1);
			this.rsScrollPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rsScrollPanel1.Location = new System.Drawing.Point(0, 0);
			this.rsScrollPanel1.Name = "rsScrollPanel1";
			this.rsScrollPanel1.Size = new System.Drawing.Size(806, 512);
			this.rsScrollPanel1.TabIndex = 1;
			this.rsScrollPanel1.ToolTip.CloseOnTimer = true;
			this.rsScrollPanel1.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsScrollPanel1.UseVisualStyle = false;
			// 
			// rsSpeedButton5
			// 
			this.rsSpeedButton5.BorderColor = System.Drawing.Color.Silver;
			this.rsSpeedButton5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rsSpeedButton5.Image = global::LoggerNET.Properties.Resources.agt_support;
			this.rsSpeedButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton5.Location = new System.Drawing.Point(160, 176);
			this.rsSpeedButton5.Name = "rsSpeedButton5";
			this.rsSpeedButton5.PressedGradientBegin = System.Drawing.Color.White;
			this.rsSpeedButton5.PressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(192)))), ((int)(((byte)(39)))));
			this.rsSpeedButton5.Rounded = true;
			this.rsSpeedButton5.SelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(224)))), ((int)(((byte)(148)))));
			this.rsSpeedButton5.Size = new System.Drawing.Size(320, 24);
			this.rsSpeedButton5.SplitToolTip.CloseOnTimer = true;
			this.rsSpeedButton5.SplitToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton5.Text = "Запустить средство устранения неполадок";
			this.rsSpeedButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.rsSpeedButton5.ToolTip.CloseOnTimer = true;
			this.rsSpeedButton5.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton5.Transparent = true;
			this.rsSpeedButton5.UseVisualStyle = false;
			// 
			// rsBevel1
			// 
			this.rsBevel1.BevelColor = System.Drawing.Color.White;
			this.rsBevel1.BevelShadowColor = System.Drawing.Color.DeepSkyBlue;
			this.rsBevel1.Location = new System.Drawing.Point(160, 88);
			this.rsBevel1.Name = "rsBevel1";
			this.rsBevel1.Shape = RsDesign.Controls.STD.BevelShape.ThickLine;
			this.rsBevel1.Size = new System.Drawing.Size(320, 8);
			// 
			// rsCheckBox1
			// 
			this.rsCheckBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.rsCheckBox1.Location = new System.Drawing.Point(8, 493);
			this.rsCheckBox1.Name = "rsCheckBox1";
			this.rsCheckBox1.Size = new System.Drawing.Size(198, 17);
			this.rsCheckBox1.SplitToolTip.CloseOnTimer = true;
			this.rsCheckBox1.SplitToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsCheckBox1.TabIndex = 17;
			this.rsCheckBox1.Text = "Показывать страницу при старте";
			this.rsCheckBox1.ToolTip.CloseOnTimer = true;
			this.rsCheckBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsCheckBox1.WordWrap = true;
			// 
			// rsSpeedButton6
			// 
			this.rsSpeedButton6.BorderColor = System.Drawing.Color.Silver;
			this.rsSpeedButton6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rsSpeedButton6.Image = global::LoggerNET.Properties.Resources.Down16;
			this.rsSpeedButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton6.Location = new System.Drawing.Point(160, 272);
			this.rsSpeedButton6.Name = "rsSpeedButton6";
			this.rsSpeedButton6.PressedGradientBegin = System.Drawing.Color.White;
			this.rsSpeedButton6.PressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(192)))), ((int)(((byte)(39)))));
			this.rsSpeedButton6.Rounded = true;
			this.rsSpeedButton6.SelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(224)))), ((int)(((byte)(148)))));
			this.rsSpeedButton6.Size = new System.Drawing.Size(320, 24);
			this.rsSpeedButton6.SplitToolTip.CloseOnTimer = true;
			this.rsSpeedButton6.SplitToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton6.Text = "Проверить наличие обновлений";
			this.rsSpeedButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.rsSpeedButton6.ToolTip.CloseOnTimer = true;
			this.rsSpeedButton6.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton6.Transparent = true;
			this.rsSpeedButton6.UseVisualStyle = false;
			// 
			// rsSpeedButton4
			// 
			this.rsSpeedButton4.BorderColor = System.Drawing.Color.Silver;
			this.rsSpeedButton4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rsSpeedButton4.Image = global::LoggerNET.Properties.Resources.home_page;
			this.rsSpeedButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton4.Location = new System.Drawing.Point(160, 240);
			this.rsSpeedButton4.Name = "rsSpeedButton4";
			this.rsSpeedButton4.PressedGradientBegin = System.Drawing.Color.White;
			this.rsSpeedButton4.PressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(192)))), ((int)(((byte)(39)))));
			this.rsSpeedButton4.Rounded = true;
			this.rsSpeedButton4.SelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(224)))), ((int)(((byte)(148)))));
			this.rsSpeedButton4.Size = new System.Drawing.Size(320, 24);
			this.rsSpeedButton4.SplitToolTip.CloseOnTimer = true;
			this.rsSpeedButton4.SplitToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton4.Text = "Посетить домашнюю страницу программы в Интернете";
			this.rsSpeedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.rsSpeedButton4.ToolTip.CloseOnTimer = true;
			this.rsSpeedButton4.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton4.Transparent = true;
			this.rsSpeedButton4.UseVisualStyle = false;
			// 
			// rsSpeedButton3
			// 
			this.rsSpeedButton3.BorderColor = System.Drawing.Color.Silver;
			this.rsSpeedButton3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rsSpeedButton3.Image = global::LoggerNET.Properties.Resources.help;
			this.rsSpeedButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton3.Location = new System.Drawing.Point(160, 208);
			this.rsSpeedButton3.Name = "rsSpeedButton3";
			this.rsSpeedButton3.PressedGradientBegin = System.Drawing.Color.White;
			this.rsSpeedButton3.PressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(192)))), ((int)(((byte)(39)))));
			this.rsSpeedButton3.Rounded = true;
			this.rsSpeedButton3.SelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(224)))), ((int)(((byte)(148)))));
			this.rsSpeedButton3.Size = new System.Drawing.Size(320, 24);
			this.rsSpeedButton3.SplitToolTip.CloseOnTimer = true;
			this.rsSpeedButton3.SplitToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton3.Text = "Получить справку";
			this.rsSpeedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.rsSpeedButton3.ToolTip.CloseOnTimer = true;
			this.rsSpeedButton3.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton3.Transparent = true;
			this.rsSpeedButton3.UseVisualStyle = false;
			// 
			// rsSpeedButton2
			// 
			this.rsSpeedButton2.BorderColor = System.Drawing.Color.Silver;
			this.rsSpeedButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rsSpeedButton2.Image = global::LoggerNET.Properties.Resources.wizard16;
			this.rsSpeedButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton2.Location = new System.Drawing.Point(160, 144);
			this.rsSpeedButton2.Name = "rsSpeedButton2";
			this.rsSpeedButton2.PressedGradientBegin = System.Drawing.Color.White;
			this.rsSpeedButton2.PressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(192)))), ((int)(((byte)(39)))));
			this.rsSpeedButton2.Rounded = true;
			this.rsSpeedButton2.SelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(224)))), ((int)(((byte)(148)))));
			this.rsSpeedButton2.Size = new System.Drawing.Size(320, 24);
			this.rsSpeedButton2.SplitToolTip.CloseOnTimer = true;
			this.rsSpeedButton2.SplitToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton2.Text = "Запустить мастер переноса данных и параметров";
			this.rsSpeedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.rsSpeedButton2.ToolTip.CloseOnTimer = true;
			this.rsSpeedButton2.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton2.Transparent = true;
			this.rsSpeedButton2.UseVisualStyle = false;
			// 
			// rsSpeedButton1
			// 
			this.rsSpeedButton1.BorderColor = System.Drawing.Color.Silver;
			this.rsSpeedButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rsSpeedButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rsSpeedButton1.Image = global::LoggerNET.Properties.Resources.new_document16_h;
			this.rsSpeedButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton1.Location = new System.Drawing.Point(160, 112);
			this.rsSpeedButton1.Name = "rsSpeedButton1";
			this.rsSpeedButton1.PressedGradientBegin = System.Drawing.Color.White;
			this.rsSpeedButton1.PressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(192)))), ((int)(((byte)(39)))));
			this.rsSpeedButton1.Rounded = true;
			this.rsSpeedButton1.SelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(224)))), ((int)(((byte)(148)))));
			this.rsSpeedButton1.Size = new System.Drawing.Size(320, 24);
			this.rsSpeedButton1.SplitToolTip.CloseOnTimer = true;
			this.rsSpeedButton1.SplitToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton1.Text = "Создать новый журнал";
			this.rsSpeedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rsSpeedButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.rsSpeedButton1.ToolTip.CloseOnTimer = true;
			this.rsSpeedButton1.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsSpeedButton1.Transparent = true;
			this.rsSpeedButton1.UseVisualStyle = false;
			// 
			// rsLabel2
			// 
			this.rsLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rsLabel2.Location = new System.Drawing.Point(160, 64);
			this.rsLabel2.Name = "rsLabel2";
			this.rsLabel2.Size = new System.Drawing.Size(184, 18);
			this.rsLabel2.Text = "Возможные действия:";
			this.rsLabel2.ToolTip.CloseOnTimer = true;
			this.rsLabel2.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsLabel2.UseVisualStyle = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::LoggerNET.Properties.Resources.Spreadsheet;
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(128, 128);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 16;
			this.pictureBox1.TabStop = false;
			// 
			// rsLabel1
			// 
			this.rsLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rsLabel1.Location = new System.Drawing.Point(152, 8);
			this.rsLabel1.Name = "rsLabel1";
			this.rsLabel1.Size = new System.Drawing.Size(477, 37);
			this.rsLabel1.Text = "Вас приветствует Logger.NET";
			this.rsLabel1.ToolTip.CloseOnTimer = true;
			this.rsLabel1.ToolTip.Size = new System.Drawing.Size(6, 7);
			this.rsLabel1.UseVisualStyle = false;
			// 
			// StartPageForm
			// 
			this.AllowUndock = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(806, 512);
			this.Controls.Add(this.rsScrollPanel1);
			this.HideOnClose = true;
			this.Image = global::LoggerNET.Properties.Resources.lightbulb;
			this.IsDocument = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "StartPageForm";
			this.Text = "Начальная страница";
			this.rsScrollPanel1.ResumeLayout(false);
			this.rsScrollPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Reads and writes the check box directly; the form keeps no separate copy of the setting.
		/// </summary>
		public bool ShowOnStartup
		{
			get
			{
				return this.rsCheckBox1.Checked;
			}
			set
			{
				this.rsCheckBox1.Checked = value;
			}
		}
	}
}
