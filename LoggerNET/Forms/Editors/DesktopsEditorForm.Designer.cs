namespace LoggerNET.Forms.Editors
{
  partial class DesktopsEditorForm
  {
    private RsDesign.Controls.STD.RsButton closeButton;
    private RsDesign.Controls.STD.RsButton deleteButton;
    private RsDesign.Controls.STD.RsListBox rsListBox1;
    private RsDesign.Controls.STD.RsLabel rsLabel1;
    private RsDesign.Controls.STD.RsButton renameButton;
    private RsDesign.Controls.STD.RsTextBox rsTextBox1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private RsDesign.Controls.STD.RsLabel rsLabel2;
    private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton1;
    private RsDesign.Controls.STD.RsLabel rsLabel3;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.rsListBox1 = new RsDesign.Controls.STD.RsListBox();
      this.rsLabel1 = new RsDesign.Controls.STD.RsLabel();
      this.renameButton = new RsDesign.Controls.STD.RsButton();
      this.closeButton = new RsDesign.Controls.STD.RsButton();
      this.rsTextBox1 = new RsDesign.Controls.STD.RsTextBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.deleteButton = new RsDesign.Controls.STD.RsButton();
      this.rsLabel2 = new RsDesign.Controls.STD.RsLabel();
      this.rsSpeedButton1 = new RsDesign.Controls.STD.RsSpeedButton();
      this.rsLabel3 = new RsDesign.Controls.STD.RsLabel();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // rsListBox1
      // 
      this.rsListBox1.FormattingEnabled = true;
      this.rsListBox1.Location = new System.Drawing.Point(120, 72);
      this.rsListBox1.Name = "rsListBox1";
      this.rsListBox1.Size = new System.Drawing.Size(192, 160);
      this.rsListBox1.TabIndex = 1;
      this.rsListBox1.ToolTip.CloseOnTimer = true;
      this.rsListBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
      this.rsListBox1.SelectedIndexChanged += new System.EventHandler(this.rsListBox1_SelectedIndexChanged);
      // 
      // rsLabel1
      // 
      this.rsLabel1.Enabled = false;
      this.rsLabel1.Location = new System.Drawing.Point(120, 8);
      this.rsLabel1.Name = "rsLabel1";
      this.rsLabel1.Size = new System.Drawing.Size(141, 13);
      this.rsLabel1.Text = "Название рабочего стола:";
      this.rsLabel1.ToolTip.CloseOnTimer = true;
      this.rsLabel1.ToolTip.Size = new System.Drawing.Size(6, 7);
      // 
      // renameButton
      // 
      this.renameButton.BorderColor = System.Drawing.Color.DimGray;
      this.renameButton.Enabled = false;
      this.renameButton.Location = new System.Drawing.Point(320, 24);
      this.renameButton.Name = "renameButton";
      this.renameButton.Size = new System.Drawing.Size(96, 24);
      this.renameButton.SplitToolTip.CloseOnTimer = true;
      this.renameButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
      this.renameButton.TabIndex = 2;
      this.renameButton.Text = "Переименовать";
      this.renameButton.ToolTip.CloseOnTimer = true;
      this.renameButton.ToolTip.Size = new System.Drawing.Size(6, 7);
      this.renameButton.Click += new System.EventHandler(this.renameButton_Click);
      // 
      // closeButton
      // 
      this.closeButton.BorderColor = System.Drawing.Color.DimGray;
      this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.closeButton.Location = new System.Drawing.Point(320, 208);
      this.closeButton.Name = "closeButton";
      this.closeButton.Size = new System.Drawing.Size(96, 24);
      this.closeButton.SplitToolTip.CloseOnTimer = true;
      this.closeButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
      this.closeButton.TabIndex = 4;
      this.closeButton.Text = "Закрыть";
      this.closeButton.ToolTip.CloseOnTimer = true;
      this.closeButton.ToolTip.Size = new System.Drawing.Size(6, 7);
      // 
      // rsTextBox1
      // 
      this.rsTextBox1.Enabled = false;
      this.rsTextBox1.Location = new System.Drawing.Point(120, 24);
      this.rsTextBox1.Name = "rsTextBox1";
      this.rsTextBox1.Size = new System.Drawing.Size(192, 22);
      this.rsTextBox1.TabIndex = 0;
      this.rsTextBox1.ToolTip.CloseOnTimer = true;
      this.rsTextBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
      this.rsTextBox1.TextChanged += new System.EventHandler(this.rsTextBox1_TextChanged);
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.Image = global::LoggerNET.Properties.Resources.display;
      this.pictureBox1.Location = new System.Drawing.Point(8, 8);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(64, 64);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 6;
      this.pictureBox1.TabStop = false;
      // 
      // deleteButton
      // 
      this.deleteButton.BorderColor = System.Drawing.Color.DimGray;
      this.deleteButton.Enabled = false;
      this.deleteButton.Image = global::LoggerNET.Properties.Resources.DeleteHS;
      this.deleteButton.Location = new System.Drawing.Point(320, 72);
      this.deleteButton.Name = "deleteButton";
      this.deleteButton.Size = new System.Drawing.Size(96, 24);
      this.deleteButton.SplitToolTip.CloseOnTimer = true;
      this.deleteButton.SplitToolTip.Size = new System.Drawing.Size(6, 7);
      this.deleteButton.TabIndex = 3;
      this.deleteButton.Text = "Удалить";
      this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.deleteButton.ToolTip.CloseOnTimer = true;
      this.deleteButton.ToolTip.Size = new System.Drawing.Size(6, 7);
      this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
      // 
      // rsLabel2
      // 
      this.rsLabel2.AutoSize = false;
      this.rsLabel2.Location = new System.Drawing.Point(8, 88);
      this.rsLabel2.Name = "rsLabel2";
      this.rsLabel2.Size = new System.Drawing.Size(104, 88);
      this.rsLabel2.Text = "Здесь вы можете переименовывать и удалять рабочие столы.";
      this.rsLabel2.ToolTip.CloseOnTimer = true;
      this.rsLabel2.ToolTip.Size = new System.Drawing.Size(6, 7);
      this.rsLabel2.WordWrap = true;
      // 
      // rsSpeedButton1
      // 
      this.rsSpeedButton1.Image = global::LoggerNET.Properties.Resources.help;
      this.rsSpeedButton1.Location = new System.Drawing.Point(8, 208);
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
      // rsLabel3
      // 
      this.rsLabel3.Location = new System.Drawing.Point(120, 56);
      this.rsLabel3.Name = "rsLabel3";
      this.rsLabel3.Size = new System.Drawing.Size(128, 13);
      this.rsLabel3.Text = "Список рабочих столов:";
      this.rsLabel3.ToolTip.CloseOnTimer = true;
      this.rsLabel3.ToolTip.Size = new System.Drawing.Size(6, 7);
      // 
      // DesktopsEditorForm
      // 
      this.AcceptButton = this.closeButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.closeButton;
      this.ClientSize = new System.Drawing.Size(424, 240);
      this.Controls.Add(this.rsLabel3);
      this.Controls.Add(this.rsSpeedButton1);
      this.Controls.Add(this.rsLabel2);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.rsTextBox1);
      this.Controls.Add(this.closeButton);
      this.Controls.Add(this.deleteButton);
      this.Controls.Add(this.renameButton);
      this.Controls.Add(this.rsLabel1);
      this.Controls.Add(this.rsListBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DesktopsEditorForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Управление рабочими столами";
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }


    #endregion
  }
}
