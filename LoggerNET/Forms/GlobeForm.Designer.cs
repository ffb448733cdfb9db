namespace LoggerNET.Forms
{
    partial class GlobeForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            RsDesign.Controls.Popup.RsToolTip rsToolTip1 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip rsToolTip2 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Dialogs.RsFormUserSetting rsFormUserSetting1 = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting rsFormUserSetting2 = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting rsFormUserSetting3 = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting rsFormUserSetting4 = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting rsFormUserSetting5 = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting rsFormUserSetting6 = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            this.rsContextMenuStrip1 = new RsDesign.Controls.Menu.RsContextMenuStrip(this.components);
            this.mnuGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtmosphere = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.rsStatusStrip1 = new RsDesign.Controls.Menu.RsStatusStrip();
            this.coordStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.gridStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.openGlControl = new Tao.Platform.Windows.SimpleOpenGlControl();
            this.sunUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.rsToolStripToolTip1 = new RsDesign.Controls.Menu.RsToolStripToolTip(this.components);
            this.rsContextMenuStrip1.SuspendLayout();
            this.rsStatusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripToolTip1)).BeginInit();
            this.SuspendLayout();
            // 
            // rsContextMenuStrip1
            // 
            this.rsContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGrid,
            this.mnuAtmosphere,
            this.mnuSun,
            this.toolStripSeparator1,
            this.mnuOptions});
            this.rsContextMenuStrip1.Name = "rsContextMenuStrip1";
            this.rsContextMenuStrip1.Size = new System.Drawing.Size(167, 98);
            // 
            // mnuGrid
            // 
            this.mnuGrid.CheckOnClick = true;
            this.mnuGrid.Name = "mnuGrid";
            this.mnuGrid.Size = new System.Drawing.Size(166, 22);
            this.mnuGrid.Text = "Сетка координат";
            this.mnuGrid.Click += new System.EventHandler(this.OptionMenuItem_Click);
            // 
            // mnuAtmosphere
            // 
            this.mnuAtmosphere.Checked = true;
            this.mnuAtmosphere.CheckOnClick = true;
            this.mnuAtmosphere.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuAtmosphere.Name = "mnuAtmosphere";
            this.mnuAtmosphere.Size = new System.Drawing.Size(166, 22);
            this.mnuAtmosphere.Text = "Атмосфера";
            this.mnuAtmosphere.Click += new System.EventHandler(this.OptionMenuItem_Click);
            // 
            // mnuSun
            // 
            this.mnuSun.Checked = true;
            this.mnuSun.CheckOnClick = true;
            this.mnuSun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuSun.Name = "mnuSun";
            this.mnuSun.Size = new System.Drawing.Size(166, 22);
            this.mnuSun.Text = "Солнце";
            this.mnuSun.Click += new System.EventHandler(this.OptionMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuOptions
            // 
            this.mnuOptions.Image = global::LoggerNET.Properties.Resources.maintenance16;
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(166, 22);
            this.mnuOptions.Text = "Настройки";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // rsStatusStrip1
            // 
            this.rsStatusStrip1.AutoSize = false;
            this.rsStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.coordStatusLabel,
            this.gridStatusLabel});
            this.rsStatusStrip1.Location = new System.Drawing.Point(0, 229);
            this.rsStatusStrip1.Name = "rsStatusStrip1";
            this.rsStatusStrip1.ShowItemToolTips = true;
            this.rsStatusStrip1.Size = new System.Drawing.Size(284, 22);
            this.rsStatusStrip1.TabIndex = 2;
            this.rsStatusStrip1.Text = "rsStatusStrip1";
            // 
            // coordStatusLabel
            // 
            this.coordStatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.coordStatusLabel.Name = "coordStatusLabel";
            this.coordStatusLabel.Size = new System.Drawing.Size(175, 17);
            this.coordStatusLabel.Text = "                  ";
            this.coordStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            rsToolTip1.Caption = "                  ";
            rsToolTip1.CloseOnTimer = true;
            rsToolTip1.Size = new System.Drawing.Size(205, 37);
            rsToolTip1.Text = "Географическая долгота и широта";
            this.rsToolStripToolTip1.SetToolTip(this.coordStatusLabel, rsToolTip1);
            // 
            // gridStatusLabel
            // 
            this.gridStatusLabel.Image = global::LoggerNET.Properties.Resources.ShowGridlines2HS;
            this.gridStatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gridStatusLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.gridStatusLabel.Name = "gridStatusLabel";
            this.gridStatusLabel.Size = new System.Drawing.Size(94, 17);
            this.gridStatusLabel.Spring = true;
            rsToolTip2.CloseOnTimer = true;
            rsToolTip2.Image = global::LoggerNET.Properties.Resources.ShowGridlines2HS;
            rsToolTip2.ImagePos = RsDesign.Controls.Popup.RsToolTipImagePos.Left;
            rsToolTip2.Size = new System.Drawing.Size(114, 22);
            rsToolTip2.Text = "QTH - локатор";
            this.rsToolStripToolTip1.SetToolTip(this.gridStatusLabel, rsToolTip2);
            // 
            // openGlControl
            // 
            this.openGlControl.AccumBits = ((byte)(0));
            this.openGlControl.AutoCheckErrors = false;
            this.openGlControl.AutoFinish = false;
            this.openGlControl.AutoMakeCurrent = true;
            this.openGlControl.AutoSwapBuffers = true;
            this.openGlControl.BackColor = System.Drawing.Color.Black;
            this.openGlControl.ColorBits = ((byte)(32));
            this.openGlControl.DepthBits = ((byte)(16));
            this.openGlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.openGlControl.Location = new System.Drawing.Point(0, 20);
            this.openGlControl.Name = "openGlControl";
            this.openGlControl.Size = new System.Drawing.Size(284, 209);
            this.openGlControl.StencilBits = ((byte)(0));
            this.openGlControl.TabIndex = 3;
            this.openGlControl.Paint += new System.Windows.Forms.PaintEventHandler(this.openGlControl_Paint);
            this.openGlControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.openGlControl_MouseDown);
            this.openGlControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.openGlControl_MouseMove);
            this.openGlControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.openGlControl_MouseUp);
            this.openGlControl.Resize += new System.EventHandler(this.openGlControl_Resize);
            // 
            // sunUpdateTimer
            // 
            this.sunUpdateTimer.Interval = 10000;
            this.sunUpdateTimer.Tick += new System.EventHandler(this.sunUpdateTimer_Tick);
            // 
            // GlobeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.openGlControl);
            this.Controls.Add(this.rsStatusStrip1);
            this.Image = global::LoggerNET.Properties.Resources.globe_model;
            this.ToolMenu = this.rsContextMenuStrip1;
            this.Name = "GlobeForm";
            this.Size = new System.Drawing.Size(284, 251);
            this.Text = "Глобус";
            rsFormUserSetting1.Name = "Sun";
            rsFormUserSetting1.Value = "True";
            rsFormUserSetting2.Name = "Atmosphere";
            rsFormUserSetting2.Value = "True";
            rsFormUserSetting3.Name = "Grid";
            rsFormUserSetting3.Value = "False";
            rsFormUserSetting4.Name = "IntensityShadow";
            rsFormUserSetting4.Value = "50";
            rsFormUserSetting5.Name = "TextureType";
            rsFormUserSetting5.Value = "0";
            rsFormUserSetting6.Name = "CoordGridColor";
            rsFormUserSetting6.Value = "-256";
            this.UserProperties.Add(rsFormUserSetting1);
            this.UserProperties.Add(rsFormUserSetting2);
            this.UserProperties.Add(rsFormUserSetting3);
            this.UserProperties.Add(rsFormUserSetting4);
            this.UserProperties.Add(rsFormUserSetting5);
            this.UserProperties.Add(rsFormUserSetting6);
            this.Controls.SetChildIndex(this.rsStatusStrip1, 0);
            this.Controls.SetChildIndex(this.openGlControl, 0);
            this.rsContextMenuStrip1.ResumeLayout(false);
            this.rsStatusStrip1.ResumeLayout(false);
            this.rsStatusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripToolTip1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
