namespace LoggerNET.Forms
{
    partial class RigForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                LoggerNET.CAT.OmniRigExt.DataPresent -= OmniRigExt_DataPresent;
                LoggerNET.CAT.OmniRigExt.BandChanged -= OmniRigExt_BandChanged;
                LoggerNET.CAT.OmniRigExt.Disconnected -= OmniRigExt_Disconnected;
                LoggerNET.CAT.OmniRigExt.Connected -= OmniRigExt_Connected;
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
            RsDesign.Controls.Dialogs.RsFormUserSetting SpeedButtonFreq = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting FreeqOnMouseWheel = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting StepMouseWheelFreq = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting FreqMultiplier = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting DigBackColor = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting DigForeColor = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            RsDesign.Controls.Dialogs.RsFormUserSetting StatusBar = new RsDesign.Controls.Dialogs.RsFormUserSetting();
            this.digiDisplay1 = new LoggerNET.Controls.DigiDisplay();
            this.rsStatusStrip1 = new RsDesign.Controls.Menu.RsStatusStrip();
            this.bandStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.rsContextMenuStrip1 = new RsDesign.Controls.Menu.RsContextMenuStrip(this.components);
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.rsStatusStrip1.SuspendLayout();
            this.rsContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // digiDisplay1
            // 
            this.digiDisplay1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.digiDisplay1.DigiFont = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);
            this.digiDisplay1.Name = "digiDisplay1";
            this.digiDisplay1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.digiDisplay1_MouseWheel);
            this.digiDisplay1.MouseEnter += new System.EventHandler(this.digiDisplay1_MouseEnter);
            // 
            // rsStatusStrip1
            // 
            this.rsStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bandStatusLabel});
            this.rsStatusStrip1.Name = "rsStatusStrip1";
            // 
            // bandStatusLabel
            // 
            this.bandStatusLabel.Name = "bandStatusLabel";
            this.bandStatusLabel.Spring = true;
            this.bandStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rsContextMenuStrip1
            // 
            this.rsContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptions});
            this.rsContextMenuStrip1.Name = "rsContextMenuStrip1";
            // 
            // mnuOptions
            // 
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Text = "Настройки...";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // RigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.digiDisplay1);
            this.Controls.Add(this.rsStatusStrip1);
            this.Image = global::LoggerNET.Properties.Resources.transmit;
            this.ToolMenu = this.rsContextMenuStrip1;
            this.Name = "RigForm";
            this.Size = new System.Drawing.Size(320, 160);
            this.Text = "Управление трансивером";
            SpeedButtonFreq.Name = "SpeedButtonFreq";
            SpeedButtonFreq.Value = "1";
            FreeqOnMouseWheel.Name = "FreeqOnMouseWheel";
            FreeqOnMouseWheel.Value = "False";
            StepMouseWheelFreq.Name = "StepMouseWheelFreq";
            StepMouseWheelFreq.Value = "2";
            FreqMultiplier.Name = "FreqMultiplier";
            FreqMultiplier.Value = "10";
            DigBackColor.Name = "DigBackColor";
            DigBackColor.Value = "-66082";
            DigForeColor.Name = "DigForeColor";
            DigForeColor.Value = "-12566464";
            StatusBar.Name = "StatusBar";
            StatusBar.Value = "True";
            this.UserProperties.Add(SpeedButtonFreq);
            this.UserProperties.Add(FreeqOnMouseWheel);
            this.UserProperties.Add(StepMouseWheelFreq);
            this.UserProperties.Add(FreqMultiplier);
            this.UserProperties.Add(DigBackColor);
            this.UserProperties.Add(DigForeColor);
            this.UserProperties.Add(StatusBar);
            this.rsStatusStrip1.ResumeLayout(false);
            this.rsStatusStrip1.PerformLayout();
            this.rsContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LoggerNET.Controls.DigiDisplay digiDisplay1;
        private RsDesign.Controls.Menu.RsStatusStrip rsStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel bandStatusLabel;
        private RsDesign.Controls.Menu.RsContextMenuStrip rsContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
    }
}
