namespace LoggerNET.Forms
{
    partial class GlobeOptionsForm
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

        private void InitializeComponent()
        {
            this.rsLabel1 = new RsDesign.Controls.STD.RsLabel();
            this.rsComboBox1 = new RsDesign.Controls.STD.RsComboBox();
            this.rsLabel2 = new RsDesign.Controls.STD.RsLabel();
            this.rsUpDown1 = new RsDesign.Controls.STD.RsUpDown();
            this.rsLabel3 = new RsDesign.Controls.STD.RsLabel();
            this.rsColorPicker1 = new RsDesign.Controls.EXT.RsColorPicker();
            this.rsBevel1 = new RsDesign.Controls.STD.RsBevel();
            this.rsButton1 = new RsDesign.Controls.STD.RsButton();
            this.rsButton2 = new RsDesign.Controls.STD.RsButton();
            this.rsSpeedButton1 = new RsDesign.Controls.STD.RsSpeedButton();
            ((System.ComponentModel.ISupportInitialize)(this.rsComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // rsLabel1
            // 
            this.rsLabel1.Location = new System.Drawing.Point(8, 16);
            this.rsLabel1.Name = "rsLabel1";
            this.rsLabel1.Size = new System.Drawing.Size(79, 13);
            this.rsLabel1.Text = "Тип текстуры:";
            this.rsLabel1.ToolTip.CloseOnTimer = true;
            this.rsLabel1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsComboBox1
            // 
            this.rsComboBox1.BackColor = System.Drawing.SystemColors.Window;
            this.rsComboBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.rsComboBox1.DropDownStyle = RsDesign.Controls.STD.RsDropDownStyle.DropDownList;
            this.rsComboBox1.ItemIndex = 0;
            this.rsComboBox1.Items.AddRange(new object[] {
            "Тип A",
            "Тип B",
            "Тип C"});
            this.rsComboBox1.Location = new System.Drawing.Point(192, 8);
            this.rsComboBox1.Name = "rsComboBox1";
            this.rsComboBox1.Size = new System.Drawing.Size(64, 22);
            this.rsComboBox1.TabIndex = 1;
            this.rsComboBox1.Text = "Тип A";
            this.rsComboBox1.ToolTip.CloseOnTimer = true;
            this.rsComboBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsLabel2
            // 
            this.rsLabel2.Location = new System.Drawing.Point(8, 48);
            this.rsLabel2.Name = "rsLabel2";
            this.rsLabel2.Size = new System.Drawing.Size(175, 13);
            this.rsLabel2.Text = "Прозрачность тени (день / ночь):";
            this.rsLabel2.ToolTip.CloseOnTimer = true;
            this.rsLabel2.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsUpDown1
            // 
            this.rsUpDown1.BackColor = System.Drawing.SystemColors.Window;
            this.rsUpDown1.Location = new System.Drawing.Point(192, 40);
            this.rsUpDown1.Max = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.rsUpDown1.Min = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rsUpDown1.Name = "rsUpDown1";
            this.rsUpDown1.ReadOnly = true;
            this.rsUpDown1.Size = new System.Drawing.Size(64, 22);
            this.rsUpDown1.Step = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.rsUpDown1.TabIndex = 5;
            this.rsUpDown1.ToolTip.CloseOnTimer = true;
            this.rsUpDown1.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.rsUpDown1.ToolTip.Size = new System.Drawing.Size(0, 1);
            this.rsUpDown1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // rsLabel3
            // 
            this.rsLabel3.Location = new System.Drawing.Point(8, 80);
            this.rsLabel3.Name = "rsLabel3";
            this.rsLabel3.Size = new System.Drawing.Size(141, 13);
            this.rsLabel3.Text = "Цвет координатной сетки:";
            this.rsLabel3.ToolTip.CloseOnTimer = true;
            this.rsLabel3.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsColorPicker1
            // 
            this.rsColorPicker1.AllowTransparentColor = false;
            this.rsColorPicker1.BackColor = System.Drawing.SystemColors.Window;
            this.rsColorPicker1.Location = new System.Drawing.Point(192, 72);
            this.rsColorPicker1.Name = "rsColorPicker1";
            this.rsColorPicker1.SelectedColor = System.Drawing.Color.Yellow;
            this.rsColorPicker1.Size = new System.Drawing.Size(64, 22);
            this.rsColorPicker1.TabIndex = 7;
            this.rsColorPicker1.ToolTip.CloseOnTimer = true;
            this.rsColorPicker1.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.rsColorPicker1.ToolTip.Size = new System.Drawing.Size(0, 1);
            // 
            // rsBevel1
            // 
            this.rsBevel1.Location = new System.Drawing.Point(-16, 112);
            this.rsBevel1.Name = "rsBevel1";
            this.rsBevel1.Shape = RsDesign.Controls.STD.BevelShape.TopLine;
            this.rsBevel1.Size = new System.Drawing.Size(352, 8);
            // 
            // rsButton1
            // 
            this.rsButton1.BorderColor = System.Drawing.Color.DimGray;
            this.rsButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.rsButton1.Location = new System.Drawing.Point(104, 128);
            this.rsButton1.Name = "rsButton1";
            this.rsButton1.Size = new System.Drawing.Size(72, 24);
            this.rsButton1.SplitToolTip.CloseOnTimer = true;
            this.rsButton1.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsButton1.TabIndex = 9;
            this.rsButton1.Text = "&ОК";
            this.rsButton1.ToolTip.CloseOnTimer = true;
            this.rsButton1.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsButton2
            // 
            this.rsButton2.BorderColor = System.Drawing.Color.DimGray;
            this.rsButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.rsButton2.Location = new System.Drawing.Point(184, 128);
            this.rsButton2.Name = "rsButton2";
            this.rsButton2.Size = new System.Drawing.Size(72, 24);
            this.rsButton2.SplitToolTip.CloseOnTimer = true;
            this.rsButton2.SplitToolTip.Size = new System.Drawing.Size(6, 7);
            this.rsButton2.TabIndex = 10;
            this.rsButton2.Text = "Отм&ена";
            this.rsButton2.ToolTip.CloseOnTimer = true;
            this.rsButton2.ToolTip.Size = new System.Drawing.Size(6, 7);
            // 
            // rsSpeedButton1
            // 
            this.rsSpeedButton1.Image = global::LoggerNET.Properties.Resources.help;
            this.rsSpeedButton1.Location = new System.Drawing.Point(8, 128);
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
            // GlobeOptionsForm
            // 
            this.AcceptButton = this.rsButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.rsButton2;
            this.ClientSize = new System.Drawing.Size(266, 161);
            this.Controls.Add(this.rsSpeedButton1);
            this.Controls.Add(this.rsButton2);
            this.Controls.Add(this.rsButton1);
            this.Controls.Add(this.rsBevel1);
            this.Controls.Add(this.rsColorPicker1);
            this.Controls.Add(this.rsLabel3);
            this.Controls.Add(this.rsUpDown1);
            this.Controls.Add(this.rsLabel2);
            this.Controls.Add(this.rsComboBox1);
            this.Controls.Add(this.rsLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GlobeOptionsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Глобус - настройки";
            ((System.ComponentModel.ISupportInitialize)(this.rsComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RsDesign.Controls.STD.RsLabel rsLabel1;
        private RsDesign.Controls.STD.RsComboBox rsComboBox1;
        private RsDesign.Controls.STD.RsLabel rsLabel2;
        private RsDesign.Controls.STD.RsUpDown rsUpDown1;
        private RsDesign.Controls.STD.RsLabel rsLabel3;
        private RsDesign.Controls.EXT.RsColorPicker rsColorPicker1;
        private RsDesign.Controls.STD.RsBevel rsBevel1;
        private RsDesign.Controls.STD.RsButton rsButton1;
        private RsDesign.Controls.STD.RsButton rsButton2;
        private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton1;
    }
}
