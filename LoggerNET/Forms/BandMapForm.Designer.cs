using System.ComponentModel;

namespace LoggerNET.Forms {
    partial class BandMapForm {
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.components != null) this.components.Dispose();
                LoggerNET.CAT.OmniRigExt.DataPresent -= OmniRigExt_DataPresent;
                LoggerNET.CAT.OmniRigExt.BandChanged -= OmniRigExt_BandChanged;
                LoggerNET.DBCore.DataSources.BandsPlan.DataChanged -= BandsPlan_DataChanged;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private IContainer components = null;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            RsDesign.Controls.Dialogs.RsFormUserSetting Zoom = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting AutoExpand = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting GroupingSpots = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting ActiveBand = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting AutoBand = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting AllowModeColors = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting CWColor = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting DIGColor = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting SSBColor = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting FMColor = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting AMColor = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            this.rsContextMenuStrip1 = new RsDesign.Controls.Menu.RsContextMenuStrip(this.components);
            this.mnuExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.rsToolStrip1 = new RsDesign.Controls.Menu.RsToolStrip();
            this.rsStatusStrip1 = new RsDesign.Controls.Menu.RsStatusStrip();
            this.cwStatusStatic = new RsDesign.Controls.Menu.RsRsToolStripStatic();
            this.digStatusStatic = new RsDesign.Controls.Menu.RsRsToolStripStatic();
            this.ssbStatusStatic = new RsDesign.Controls.Menu.RsRsToolStripStatic();
            this.fmStatusStatic = new RsDesign.Controls.Menu.RsRsToolStripStatic();
            this.amStatusStatic = new RsDesign.Controls.Menu.RsRsToolStripStatic();
            this.bandMap1 = new LoggerNET.Controls.BandMap.BandMap();
            this.rsContextMenuStrip1.SuspendLayout();
            this.rsStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rsContextMenuStrip1
            // 
            this.rsContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExpandAll,
            this.mnuCollapseAll,
            this.toolStripSeparator1,
            this.mnuZoomIn,
            this.mnuZoomOut,
            this.toolStripSeparator2,
            this.mnuOptions});
            this.rsContextMenuStrip1.Name = "rsContextMenuStrip1";
            this.rsContextMenuStrip1.Size = new System.Drawing.Size(243, 126);
            // 
            // mnuExpandAll
            // 
            this.mnuExpandAll.Image = global::LoggerNET.Properties.Resources.expand;
            this.mnuExpandAll.Name = "mnuExpandAll";
            this.mnuExpandAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.mnuExpandAll.Size = new System.Drawing.Size(242, 22);
            this.mnuExpandAll.Text = "Развернуть всё";
            this.mnuExpandAll.Click += new System.EventHandler(mnuExpandAll_Click);
            // 
            // mnuCollapseAll
            // 
            this.mnuCollapseAll.Image = global::LoggerNET.Properties.Resources.autohide;
            this.mnuCollapseAll.Name = "mnuCollapseAll";
            this.mnuCollapseAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.mnuCollapseAll.Size = new System.Drawing.Size(242, 22);
            this.mnuCollapseAll.Text = "Свернуть всё";
            this.mnuCollapseAll.Click += new System.EventHandler(mnuCollapseAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(239, 6);
            // 
            // mnuZoomIn
            // 
            this.mnuZoomIn.Image = global::LoggerNET.Properties.Resources.magnifier_zoom_in;
            this.mnuZoomIn.Name = "mnuZoomIn";
            this.mnuZoomIn.Size = new System.Drawing.Size(242, 22);
            this.mnuZoomIn.Text = "Увеличить масштаб шкалы (+)";
            this.mnuZoomIn.Click += new System.EventHandler(mnuZoomIn_Click);
            // 
            // mnuZoomOut
            // 
            this.mnuZoomOut.Enabled = false;
            this.mnuZoomOut.Image = global::LoggerNET.Properties.Resources.magifier_zoom_out;
            this.mnuZoomOut.Name = "mnuZoomOut";
            this.mnuZoomOut.Size = new System.Drawing.Size(242, 22);
            this.mnuZoomOut.Text = "Уменьшить масштаб шкалы (-)";
            this.mnuZoomOut.Click += new System.EventHandler(mnuZoomOut_Click);

            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(239, 6);
            // 
            // mnuOptions
            // 
            this.mnuOptions.Image = global::LoggerNET.Properties.Resources.maintenance16;
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(242, 22);
            this.mnuOptions.Text = "Настройки";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // rsToolStrip1
            // 
            this.rsToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.rsToolStrip1.Location = new System.Drawing.Point(0, 20);
            this.rsToolStrip1.Name = "rsToolStrip1";
            this.rsToolStrip1.Size = new System.Drawing.Size(171, 25);
            this.rsToolStrip1.TabIndex = 3;
            this.rsToolStrip1.Text = "rsToolStrip1";
            // 
            // rsStatusStrip1
            // 
            this.rsStatusStrip1.AutoSize = false;
            this.rsStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cwStatusStatic,
            this.digStatusStatic,
            this.ssbStatusStatic,
            this.fmStatusStatic,
            this.amStatusStatic});
            this.rsStatusStrip1.Location = new System.Drawing.Point(0, 396);
            this.rsStatusStrip1.Name = "rsStatusStrip1";
            this.rsStatusStrip1.Size = new System.Drawing.Size(171, 22);
            this.rsStatusStrip1.TabIndex = 5;
            this.rsStatusStrip1.Text = "rsStatusStrip1";
            // 
            // cwStatusStatic
            // 
            this.cwStatusStatic.Name = "cwStatusStatic";
            this.cwStatusStatic.Size = new System.Drawing.Size(28, 20);
            this.cwStatusStatic.Text = "CW";
            this.cwStatusStatic.TextAlign = RsDesign.Controls.Menu.RsRsToolStripStatic.TextAlignment.Middle;
            // 
            // digStatusStatic
            // 
            this.digStatusStatic.Name = "digStatusStatic";
            this.digStatusStatic.Size = new System.Drawing.Size(29, 20);
            this.digStatusStatic.Text = "DIG";
            this.digStatusStatic.TextAlign = RsDesign.Controls.Menu.RsRsToolStripStatic.TextAlignment.Middle;
            // 
            // ssbStatusStatic
            // 
            this.ssbStatusStatic.Name = "ssbStatusStatic";
            this.ssbStatusStatic.Size = new System.Drawing.Size(29, 20);
            this.ssbStatusStatic.Text = "SSB";
            this.ssbStatusStatic.TextAlign = RsDesign.Controls.Menu.RsRsToolStripStatic.TextAlignment.Middle;
            // 
            // fmStatusStatic
            // 
            this.fmStatusStatic.BackColor = System.Drawing.SystemColors.Control;
            this.fmStatusStatic.Name = "fmStatusStatic";
            this.fmStatusStatic.Size = new System.Drawing.Size(25, 20);
            this.fmStatusStatic.Text = "FM";
            this.fmStatusStatic.TextAlign = RsDesign.Controls.Menu.RsRsToolStripStatic.TextAlignment.Middle;
            // 
            // amStatusStatic
            // 
            this.amStatusStatic.Name = "amStatusStatic";
            this.amStatusStatic.Size = new System.Drawing.Size(26, 20);
            this.amStatusStatic.Text = "AM";
            this.amStatusStatic.TextAlign = RsDesign.Controls.Menu.RsRsToolStripStatic.TextAlignment.Middle;
            // 
            // bandMap1
            // 
            this.bandMap1.BackColor = System.Drawing.Color.White;
            this.bandMap1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bandMap1.Location = new System.Drawing.Point(0, 45);
            this.bandMap1.Name = "bandMap1";
            this.bandMap1.Size = new System.Drawing.Size(171, 351);
            this.bandMap1.TabIndex = 8;
            this.bandMap1.ModeColors.AMColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.bandMap1.ModeColors.CWColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(202)))));
            this.bandMap1.ModeColors.DIGColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.bandMap1.ModeColors.FMColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(221)))), ((int)(((byte)(204)))));
            this.bandMap1.ModeColors.SSBColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(245)))), ((int)(((byte)(211)))));
            this.bandMap1.ToolTip.CloseOnTimer = true;
            this.bandMap1.ToolTip.Size = new System.Drawing.Size(6, 7);
            this.bandMap1.UseVisualBackColor = true;
            this.bandMap1.Value = 7050;
            this.bandMap1.ColorsChanged += new System.EventHandler(this.bandMap1_ColorsChanged);
            this.bandMap1.SpotClick += new System.EventHandler<LoggerNET.Controls.BandMap.SpotClickEventArgs>(this.bandMap1_SpotClick);
            this.bandMap1.DoubleClick += new System.EventHandler(this.bandMap1_DoubleClick);
            this.bandMap1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bandMap1_KeyDown);
            // 
            // BandMapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.bandMap1);
            this.Controls.Add(this.rsStatusStrip1);
            this.Controls.Add(this.rsToolStrip1);
            this.Image = global::LoggerNET.Properties.Resources.bandmap;
            this.ToolMenu = this.rsContextMenuStrip1;
            this.Name = "BandMapForm";
            this.Size = new System.Drawing.Size(171, 418);
            this.Text = "Карта диапазона";
            Zoom.Name = "Zoom";
            Zoom.Value = "1";
            AutoExpand.Name = "AutoExpand";
            AutoExpand.Value = "True";
            GroupingSpots.Name = "GroupingSpots";
            GroupingSpots.Value = "True";
            ActiveBand.Name = "ActiveBand";
            AutoBand.Name = "AutoBand";
            AutoBand.Value = "True";
            AllowModeColors.Name = "AllowModeColors";
            AllowModeColors.Value = "True";
            CWColor.Name = "CWColor";
            CWColor.Value = "-310";
            DIGColor.Name = "DIGColor";
            DIGColor.Value = "-3547393";
            SSBColor.Name = "SSBColor";
            SSBColor.Value = "-2886189";
            FMColor.Name = "FMColor";
            FMColor.Value = "-205364";
            AMColor.Name = "AMColor";
            AMColor.Value = "-2960686";
            this.UserProperties.Add(Zoom);
            this.UserProperties.Add(AutoExpand);
            this.UserProperties.Add(GroupingSpots);
            this.UserProperties.Add(ActiveBand);
            this.UserProperties.Add(AutoBand);
            this.UserProperties.Add(AllowModeColors);
            this.UserProperties.Add(CWColor);
            this.UserProperties.Add(DIGColor);
            this.UserProperties.Add(SSBColor);
            this.UserProperties.Add(FMColor);
            this.UserProperties.Add(AMColor);
            this.UseVisualBackColor = true;
            this.Controls.SetChildIndex(this.rsToolStrip1, 0);
            this.Controls.SetChildIndex(this.rsStatusStrip1, 0);
            this.Controls.SetChildIndex(this.bandMap1, 0);
            this.rsContextMenuStrip1.ResumeLayout(false);
            this.rsStatusStrip1.ResumeLayout(false);
            this.rsStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private RsDesign.Controls.Menu.RsContextMenuStrip rsContextMenuStrip1;
        private RsDesign.Controls.Menu.RsToolStrip rsToolStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuExpandAll;
        private System.Windows.Forms.ToolStripMenuItem mnuCollapseAll;
        private LoggerNET.Controls.BandMap.BandMap bandMap1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuZoomIn;
        private System.Windows.Forms.ToolStripMenuItem mnuZoomOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private RsDesign.Controls.Menu.RsStatusStrip rsStatusStrip1;
        private RsDesign.Controls.Menu.RsRsToolStripStatic cwStatusStatic;
        private RsDesign.Controls.Menu.RsRsToolStripStatic digStatusStatic;
        private RsDesign.Controls.Menu.RsRsToolStripStatic ssbStatusStatic;
        private RsDesign.Controls.Menu.RsRsToolStripStatic fmStatusStatic;
        private RsDesign.Controls.Menu.RsRsToolStripStatic amStatusStatic;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
    }
}
