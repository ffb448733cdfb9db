using RsDesign.Controls.EXT;
using RsDesign.Controls.STD;
using System.Windows.Forms;
using System.Drawing;

namespace LoggerNET.Controls
{
  partial class DBFilter : RsDesign.Controls.STD.RsUserControl
  {
    private RsDesign.Controls.EXT.RsCaptionPanel rsCaptionPanel;
    private RsDesign.Controls.STD.RsTextBox rsTextBox1;
    private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton1;
    private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton2;
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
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
      this.rsCaptionPanel = new RsDesign.Controls.EXT.RsCaptionPanel();
      this.rsTextBox1 = new RsDesign.Controls.STD.RsTextBox();
      this.rsSpeedButton2 = new RsDesign.Controls.STD.RsSpeedButton();
      this.rsSpeedButton1 = new RsDesign.Controls.STD.RsSpeedButton();
      this.rsCaptionPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // rsCaptionPanel
      // 
      this.rsCaptionPanel.Caption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
          System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.rsCaptionPanel.Caption.Text = "Фильтр";
      this.rsCaptionPanel.Controls.Add(this.rsTextBox1);
      this.rsCaptionPanel.Controls.Add(this.rsSpeedButton2);
      this.rsCaptionPanel.Controls.Add(this.rsSpeedButton1);
      this.rsCaptionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rsCaptionPanel.Location = new System.Drawing.Point(0, 0);
      this.rsCaptionPanel.Name = "rsCaptionPanel";
      this.rsCaptionPanel.Size = new System.Drawing.Size(365, 255);
      this.rsCaptionPanel.TabIndex = 0;
      this.rsCaptionPanel.TabStop = false;

      this.rsCaptionPanel.ToolTip.CloseOnTimer = true;
      this.rsCaptionPanel.ToolTip.Padding = new System.Windows.Forms.Padding(0);
      this.rsCaptionPanel.ToolTip.Size = new System.Drawing.Size(0, 1);
      this.rsCaptionPanel.ButtonClick += new System.EventHandler(this.rsCaptionPanel_ButtonClick);
      // 
      // rsTextBox1
      // 
      this.rsTextBox1.Location = new System.Drawing.Point(24, 48);
      this.rsTextBox1.Name = "rsTextBox1";
      this.rsTextBox1.Size = new System.Drawing.Size(48, 22);
      this.rsTextBox1.TabIndex = 0;
      this.rsTextBox1.ToolTip.CloseOnTimer = true;
      this.rsTextBox1.ToolTip.Size = new System.Drawing.Size(6, 7);
      // 
      // rsSpeedButton2
      // 
      this.rsSpeedButton2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
      this.rsSpeedButton2.AutoSize = true;
      this.rsSpeedButton2.Enabled = false;
      this.rsSpeedButton2.Image = global::LoggerNET.Properties.Resources.undo16;
      this.rsSpeedButton2.Location = new System.Drawing.Point(296, 224);
      this.rsSpeedButton2.Name = "rsSpeedButton2";
      this.rsSpeedButton2.Rounded = true;
      this.rsSpeedButton2.Size = new System.Drawing.Size(62, 24);
      this.rsSpeedButton2.SplitToolTip.CloseOnTimer = true;
      this.rsSpeedButton2.SplitToolTip.Size = new System.Drawing.Size(6, 7);
      this.rsSpeedButton2.Text = "Сброс";
      this.rsSpeedButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.rsSpeedButton2.ToolTip.CloseOnTimer = true;
      this.rsSpeedButton2.ToolTip.Size = new System.Drawing.Size(6, 7);
      this.rsSpeedButton2.Click += new System.EventHandler(this.rsSpeedButton2_Click);
      // 
      // rsSpeedButton1
      // 
      this.rsSpeedButton1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
      this.rsSpeedButton1.AutoSize = true;
      this.rsSpeedButton1.Image = global::LoggerNET.Properties.Resources.Check;
      this.rsSpeedButton1.Location = new System.Drawing.Point(200, 224);
      this.rsSpeedButton1.Name = "rsSpeedButton1";
      this.rsSpeedButton1.Rounded = true;
      this.rsSpeedButton1.Size = new System.Drawing.Size(88, 24);
      this.rsSpeedButton1.SplitToolTip.CloseOnTimer = true;
      this.rsSpeedButton1.SplitToolTip.Size = new System.Drawing.Size(6, 7);
      this.rsSpeedButton1.Text = "Применить";
      this.rsSpeedButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.rsSpeedButton1.ToolTip.CloseOnTimer = true;
      this.rsSpeedButton1.ToolTip.Size = new System.Drawing.Size(6, 7);
      this.rsSpeedButton1.Click += new System.EventHandler(this.rsSpeedButton1_Click);
      // 
      // DBFilter
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.rsCaptionPanel);
      this.Name = "DBFilter";
      this.Size = new System.Drawing.Size(365, 255);
      this.rsCaptionPanel.ResumeLayout(false);
      this.rsCaptionPanel.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
