/*
 * A dockable "new QSO" window that holds only a status strip with one placeholder label.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LoggerNET.Forms
{
  class NewQSOForm : RsDesign.Controls.Docking.RsDockingForm
  {
    private RsDesign.Controls.Menu.RsStatusStrip rsStatusStrip1;
    private ToolStripStatusLabel toolStripStatusLabel1;
    private IContainer components = null;

    public NewQSOForm()
    {
      InitializeComponent();
      // InitializeComponent here never creates a container, so the field stays null and null is
      // what the base receives.
      Components = components;
    }

    protected override void Dispose(bool disposing)
    {
      // Because components stays null, this branch is skipped and the controls are released by
      // base.Dispose.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.rsStatusStrip1 = new RsDesign.Controls.Menu.RsStatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.rsStatusStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // rsStatusStrip1
      // 
      this.rsStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
      this.rsStatusStrip1.Location = new System.Drawing.Point(0, 219);
      this.rsStatusStrip1.Name = "rsStatusStrip1";
      this.rsStatusStrip1.Size = new System.Drawing.Size(284, 23);
      this.rsStatusStrip1.TabIndex = 3;
      this.rsStatusStrip1.Text = "rsStatusStrip1";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(109, 18);
      this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
      // 
      // NewQSOForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.rsStatusStrip1);
      this.Image = global::LoggerNET.Properties.Resources.application_form_add;
      this.Name = "NewQSOForm";
      this.Size = new System.Drawing.Size(284, 242);
      this.Text = "Новое QSO";
      this.rsStatusStrip1.ResumeLayout(false);
      this.rsStatusStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
