namespace LoggerNET.Forms
{
    partial class ClockForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            RsDesign.Controls.Dialogs.RsFormUserSetting rsFormUserSetting1 = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting rsFormUserSetting2 = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            this.rsClock1 = new RsDesign.Controls.EXT.RsClock();
            this.rsContextMenuStrip1 = new RsDesign.Controls.Menu.RsContextMenuStrip(this.components);
            this.mnuHomeTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUTCTime = new System.Windows.Forms.ToolStripMenuItem();
            this.rsGroupingMenuItems1 = new RsDesign.Controls.Menu.RsGroupingMenuItems(this.components);
            this.rsContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsGroupingMenuItems1)).BeginInit();
            this.SuspendLayout();
            // 
            // rsClock1
            // 
            this.rsClock1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsClock1.Location = new System.Drawing.Point(0, 20);
            this.rsClock1.Name = "rsClock1";
            this.rsClock1.Size = new System.Drawing.Size(187, 161);
            this.rsClock1.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.rsClock1.ToolTip.Size = new System.Drawing.Size(2, 3);
            this.rsClock1.UseVisualBackColor = true;
            // 
            // rsContextMenuStrip1
            // 
            this.rsContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHomeTime,
            this.mnuUTCTime});
            this.rsContextMenuStrip1.Name = "rsContextMenuStrip1";
            this.rsContextMenuStrip1.Size = new System.Drawing.Size(208, 48);
            // 
            // mnuHomeTime
            // 
            this.mnuHomeTime.Checked = true;
            this.mnuHomeTime.CheckOnClick = true;
            this.mnuHomeTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rsGroupingMenuItems1.SetGroupIndex(this.mnuHomeTime, 1);
            this.mnuHomeTime.Name = "mnuHomeTime";
            this.mnuHomeTime.Size = new System.Drawing.Size(207, 22);
            this.mnuHomeTime.Text = "Местное время";
            this.mnuHomeTime.Click += new System.EventHandler(this.mnuHomeTime_Click);
            // 
            // mnuUTCTime
            // 
            this.mnuUTCTime.CheckOnClick = true;
            this.rsGroupingMenuItems1.SetGroupIndex(this.mnuUTCTime, 1);
            this.mnuUTCTime.Name = "mnuUTCTime";
            this.mnuUTCTime.Size = new System.Drawing.Size(207, 22);
            this.mnuUTCTime.Text = "Всемирное время (UTC)";
            this.mnuUTCTime.Click += new System.EventHandler(this.mnuUTCTime_Click);
            // 
            // ClockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rsClock1);
            this.Image = global::LoggerNET.Properties.Resources.clock3;
            this.ToolMenu = this.rsContextMenuStrip1;
            this.Name = "ClockForm";
            this.Size = new System.Drawing.Size(187, 181);
            this.Text = "Часы";
            rsFormUserSetting1.Name = "Home";
            rsFormUserSetting1.Value = "True";
            rsFormUserSetting2.Name = "UTC";
            rsFormUserSetting2.Value = "False";
            this.UserProperties.Add(rsFormUserSetting1);
            this.UserProperties.Add(rsFormUserSetting2);
            this.Controls.SetChildIndex(this.rsClock1, 0);
            this.rsContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rsGroupingMenuItems1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private RsDesign.Controls.EXT.RsClock rsClock1;
        private RsDesign.Controls.Menu.RsContextMenuStrip rsContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuHomeTime;
        private RsDesign.Controls.Menu.RsGroupingMenuItems rsGroupingMenuItems1;
        private System.Windows.Forms.ToolStripMenuItem mnuUTCTime;
    }
}
