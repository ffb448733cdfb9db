/*
 * A dockable antenna management window whose only content is a two-item context menu, which is
 * exposed as the form's ToolMenu.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LoggerNET.Forms
{
  class ANTForm : RsDesign.Controls.Docking.RsDockingForm
  {
    private RsDesign.Controls.Menu.RsContextMenuStrip rsContextMenuStrip1;
    private ToolStripMenuItem ороророорToolStripMenuItem;
    private ToolStripMenuItem длдлддлдToolStripMenuItem;
    private IContainer components = null;

    public ANTForm()
    {
      InitializeComponent();
      // Must run after InitializeComponent, because that is where the container is created; before
      // it the field is still null.
      Components = components;
    }

    protected override void Dispose(bool disposing)
    {
      // The container owns the context menu, so disposing it also disposes the menu.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.rsContextMenuStrip1 = new RsDesign.Controls.Menu.RsContextMenuStrip(this.components);
      this.ороророорToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.длдлддлдToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.rsContextMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // rsContextMenuStrip1
      // 
      this.rsContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ороророорToolStripMenuItem,
            this.длдлддлдToolStripMenuItem});
      this.rsContextMenuStrip1.Name = "rsContextMenuStrip1";
      this.rsContextMenuStrip1.Size = new System.Drawing.Size(166, 48);
      // 
      // ороророорToolStripMenuItem
      // 
      this.ороророорToolStripMenuItem.Name = "ороророорToolStripMenuItem";
      this.ороророорToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
      this.ороророорToolStripMenuItem.Text = "вапвапва вапвп";
      // 
      // длдлддлдToolStripMenuItem
      // 
      this.длдлддлдToolStripMenuItem.Name = "длдлддлдToolStripMenuItem";
      this.длдлддлдToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
      this.длдлддлдToolStripMenuItem.Text = "авпвыукцу цук ц";
      // 
      // ANTForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(286, 210);
      this.Image = global::LoggerNET.Properties.Resources.transmit;
      this.Location = new System.Drawing.Point(0, 0);
      this.Name = "ANTForm";
      this.Text = "Управление антеннами";
      this.ToolMenu = this.rsContextMenuStrip1;
      this.rsContextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
