/*
 * Hosts a band map in a docking panel and keeps it in step with the band plan and the rig reached
 * over CAT. The constructor subscribes to band-plan and rig events, and Dispose removes those
 * subscriptions. OnLoad reads the saved user properties into the map, builds one toolbar button
 * per band and selects a band. OnBeforeConfigurationSaving writes those properties back.
 * fActiveBand and fAutoBand are shared by the band buttons, the rig band-change handler and the
 * options dialog. Double-clicks and spot clicks tune the rig, and rig data moves the map's value.
 */
using System;
using LoggerNET.DBCore;

namespace LoggerNET.Forms {
    internal partial class BandMapForm : RsDesign.Controls.Docking.RsDockingForm {

        /// <summary>
        /// Name of the selected band. It decides which toolbar button is checked and is saved as
        /// ActiveBand. It starts empty, so no button matches until a band is chosen or loaded.
        /// </summary>
        private string fActiveBand;
        /// <summary>
        /// When true, bands reported by the rig retune the map range and the button selection. It
        /// is loaded from and saved to AutoBand.
        /// </summary>
        private bool fAutoBand;
        /// <summary>
        /// Upper zoom limit. The zoom menu items and keys keep zoom between 1 and this value.
        /// </summary>
        private const int MaxZoom = 10;

        public BandMapForm() {
            this.InitializeComponent();
            this.Components = components;
            fActiveBand = string.Empty;
            SetLegendColor();
            // These are static events, so Dispose must unsubscribe them or the form stays
            // referenced after it closes.
            DataSources.BandsPlan.DataChanged += BandsPlan_DataChanged;
            LoggerNET.CAT.OmniRigExt.BandChanged += OmniRigExt_BandChanged;
            LoggerNET.CAT.OmniRigExt.DataPresent += OmniRigExt_DataPresent;
        }

        /// <summary>
        /// Copies the map's mode colors onto the legend cells of the status strip. It runs after
        /// colors are loaded, edited or changed by the map.
        /// </summary>
        private void SetLegendColor() {
            cwStatusStatic.BackColor = bandMap1.ModeColors.CWColor;
            digStatusStatic.BackColor = bandMap1.ModeColors.DIGColor;
            ssbStatusStatic.BackColor = bandMap1.ModeColors.SSBColor;
            fmStatusStatic.BackColor = bandMap1.ModeColors.FMColor;
            amStatusStatic.BackColor = bandMap1.ModeColors.AMColor;
        }

        /// <summary>
        /// Rebuilds the band buttons from the band plan's names. While the plan is closed it
        /// returns early and keeps the old buttons. A null name list leaves the toolbar empty.
        /// </summary>
        private void CreateBandButtons() {
            if (!DataSources.BandsPlan.IsOpen) return;
            rsToolStrip1.Items.Clear();
            string[] bandNames = DataSources.BandsPlan.BandNames;
            if (bandNames != null)
            {
                foreach (string band in bandNames) {
                    // Items.Add with text, image and handler creates a ToolStripButton, so the
                    // cast gives a button wired to BandButtons_Click.
                    var button = rsToolStrip1.Items.Add(band, null, BandButtons_Click) as System.Windows.Forms.ToolStripButton;
                    button.AutoToolTip = false;
                    button.CheckOnClick = true;
                    if (button.Text == fActiveBand) button.Checked = true;
                }
            }
        }

        /// <summary>
        /// Sets the map range to the band's bounds and places the value at the band's start. An
        /// unknown name or a closed plan leaves the map unchanged.
        /// </summary>
        private void SetBandMap(string bandName) {
            if (DataSources.BandsPlan.IsOpen) {
                var band = DataSources.BandsPlan.GetBand(bandName);
                if (band != null) {
                    bandMap1.MinFreq = band.Begin;
                    bandMap1.MaxFreq = band.End;
                    bandMap1.Value = band.Begin;
                }
            }
        }

        /// <summary>
        /// Finds the band containing the rig's receive frequency and reuses the BandChanged
        /// handler, so the result still depends on fAutoBand.
        /// </summary>
        private void SetBand() {
            if (LoggerNET.CAT.OmniRigExt.IsConnected && DataSources.BandsPlan.IsOpen) {
                var band = DataSources.BandsPlan.GetBand(LoggerNET.CAT.OmniRigExt.ActiveRig.RxFreq);
                if (band != null) OmniRigExt_BandChanged(null, new LoggerNET.CAT.BandChangedEventArgs(band.BandName, band.Begin, band.End));
            }
        }

        /// <summary>
        /// Settings are read first so later steps see them. Colors are assigned between
        /// SuspendUpdate and ResumeUpdate as one batch. Buttons are built after fActiveBand is
        /// loaded so the saved band is checked. SetBand runs last so a connected rig's band can
        /// replace the saved one.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            fAutoBand = base.UserProperties["AutoBand"].AsBoolean;
            fActiveBand = base.UserProperties["ActiveBand"].Value;
            bandMap1.Zoom = base.UserProperties["Zoom"].AsInteger;
            // For example, a saved zoom of 10 disables zoom in, and a saved zoom of 1 disables
            // zoom out.
            mnuZoomIn.Enabled = bandMap1.Zoom < MaxZoom;
            mnuZoomOut.Enabled = bandMap1.Zoom > 1;
            bandMap1.AutoExpand = base.UserProperties["AutoExpand"].AsBoolean;
            bandMap1.GroupingSpots = base.UserProperties["GroupingSpots"].AsBoolean;
            // The chained assignment shows the color legend only when mode coloring is on.
            bandMap1.AllowModeColors = rsStatusStrip1.Visible = base.UserProperties["AllowModeColors"].AsBoolean;
            bandMap1.ModeColors.SuspendUpdate();
            bandMap1.ModeColors.CWColor = base.UserProperties["CWColor"].AsColor;
            bandMap1.ModeColors.DIGColor = base.UserProperties["DIGColor"].AsColor;
            bandMap1.ModeColors.SSBColor = base.UserProperties["SSBColor"].AsColor;
            bandMap1.ModeColors.FMColor = base.UserProperties["FMColor"].AsColor;
            bandMap1.ModeColors.AMColor = base.UserProperties["AMColor"].AsColor;
            bandMap1.ModeColors.ResumeUpdate();
            SetLegendColor();
            CreateBandButtons();
            SetBandMap(fActiveBand);
            SetBand();
        }

        /// <summary>
        /// Stores state as strings. Booleans become "True" or "False", and colors become signed
        /// ARGB integers, the same form as the designer defaults.
        /// </summary>
        protected override void OnBeforeConfigurationSaving(EventArgs e) {
            base.OnBeforeConfigurationSaving(e);
            base.UserProperties["AutoBand"].Value = fAutoBand.ToString();
            base.UserProperties["ActiveBand"].Value = fActiveBand;
            base.UserProperties["Zoom"].Value = bandMap1.Zoom.ToString();
            base.UserProperties["AutoExpand"].Value = bandMap1.AutoExpand.ToString();
            base.UserProperties["GroupingSpots"].Value = bandMap1.GroupingSpots.ToString();
            base.UserProperties["AllowModeColors"].Value = bandMap1.AllowModeColors.ToString();
            // For example, CW color (255,254,202) with alpha 255 is 0xFFFFFECA, which is -310 as a
            // signed int.
            base.UserProperties["CWColor"].Value = bandMap1.ModeColors.CWColor.ToArgb().ToString();
            base.UserProperties["DIGColor"].Value = bandMap1.ModeColors.DIGColor.ToArgb().ToString();
            base.UserProperties["SSBColor"].Value = bandMap1.ModeColors.SSBColor.ToArgb().ToString();
            base.UserProperties["FMColor"].Value = bandMap1.ModeColors.FMColor.ToArgb().ToString();
            base.UserProperties["AMColor"].Value = bandMap1.ModeColors.AMColor.ToArgb().ToString();
        }

        /// <summary>
        /// After the band plan changes, the buttons are rebuilt and the map recomputes its mode
        /// coloring.
        /// </summary>
        private void BandsPlan_DataChanged(object sender, EventArgs e) {
            CreateBandButtons();
            bandMap1.UpdateModeColors();
        }

        /// <summary>
        /// Sets the map value to the rig's receive frequency divided by 1000. Any exception here is
        /// ignored.
        /// </summary>
        private void OmniRigExt_DataPresent(object sender, LoggerNET.CAT.DataPresentEventArgs e) {
            try {
                if (e.ActiveRig != null) bandMap1.Value = e.ActiveRig.RxFreq / 1000.0;
            }
            catch {
            }
        }

        /// <summary>
        /// Does nothing unless fAutoBand is set or when either bound is zero. Otherwise it applies
        /// the range, clears every check, then checks the first button whose text matches. The map
        /// value itself is not moved.
        /// </summary>
        private void OmniRigExt_BandChanged(object sender, LoggerNET.CAT.BandChangedEventArgs e) {
            if (fAutoBand) {
                if (e.Begin != 0 && e.End != 0) {
                    bandMap1.MinFreq = e.Begin;
                    bandMap1.MaxFreq = e.End;
                    fActiveBand = e.BandName;
                    foreach (System.Windows.Forms.ToolStripButton button in rsToolStrip1.Items) button.Checked = false;
                    foreach (System.Windows.Forms.ToolStripButton button in rsToolStrip1.Items) if (button.Text == fActiveBand) {
                            button.Checked = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Unchecks every other button so only one band is selected, then shows that band on the
        /// map.
        /// </summary>
        private void BandButtons_Click(object sender, EventArgs e) {
            foreach (System.Windows.Forms.ToolStripButton button in rsToolStrip1.Items) if (button != sender) button.Checked = false;
            fActiveBand = (sender as System.Windows.Forms.ToolStripButton).Text;
            this.SetBandMap(fActiveBand);
        }

        private void mnuExpandAll_Click(object sender, EventArgs e) {
            bandMap1.ExpandAll();
        }

        private void mnuCollapseAll_Click(object sender, EventArgs e) {
            bandMap1.CollapseAll();
        }

        /// <summary>
        /// Zoom out is enabled first because any step in leaves room to step back. For example,
        /// going from 9 to 10 disables zoom in.
        /// </summary>
        private void mnuZoomIn_Click(object sender, EventArgs e) {
            mnuZoomOut.Enabled = true;
            bandMap1.Zoom += 1;
            if (bandMap1.Zoom == MaxZoom) mnuZoomIn.Enabled = false;
        }

        /// <summary>
        /// Mirrors zoom in. For example, going from 2 to 1 disables zoom out.
        /// </summary>
        private void mnuZoomOut_Click(object sender, EventArgs e) {
            mnuZoomIn.Enabled = true;
            bandMap1.Zoom -= 1;
            if (bandMap1.Zoom == 1) mnuZoomOut.Enabled = false;
        }

        /// <summary>
        /// The keys repeat the menu actions and check the same Enabled flags, so keyboard zoom
        /// obeys the limits 1 and MaxZoom. The handlers are called with null arguments, which they
        /// never read. Right, Separator and Oemcomma are accepted but do nothing.
        /// </summary>
        private void bandMap1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            switch (e.KeyCode) {
                case System.Windows.Forms.Keys.Down:
                    if (e.Control && mnuExpandAll.Enabled) bandMap1.ExpandAll();
                    break;
                case System.Windows.Forms.Keys.Up:
                    if (e.Control && mnuCollapseAll.Enabled) bandMap1.CollapseAll();
                    break;
                case System.Windows.Forms.Keys.Oemplus:
                case System.Windows.Forms.Keys.Add:
                    if (mnuZoomIn.Enabled) mnuZoomIn_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.OemMinus:
                case System.Windows.Forms.Keys.Subtract:
                    if (mnuZoomOut.Enabled) mnuZoomOut_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.Right:
                    break;
                case System.Windows.Forms.Keys.Separator:
                case System.Windows.Forms.Keys.Oemcomma:
                    break;
            }
        }

        /// <summary>
        /// FreqOfCursor returns -1.0 when there is no frequency under the cursor. Otherwise the
        /// value is multiplied by 1000 and truncated for the rig, so 7050.5 becomes 7050500.
        /// </summary>
        private void bandMap1_DoubleClick(object sender, EventArgs e) {

            if (CAT.OmniRigExt.ActiveRig != null) {
                double freq = bandMap1.FreqOfCursor;
                if (freq != -1.0) CAT.OmniRigExt.ActiveRig.SetActualFreq((int)(freq * 1000));
            }
        }

        /// <summary>
        /// Tunes the rig to the clicked spot, scaled the same way as a double-click.
        /// </summary>
        private void bandMap1_SpotClick(object sender, Controls.BandMap.SpotClickEventArgs e) {
            if (CAT.OmniRigExt.ActiveRig != null) CAT.OmniRigExt.ActiveRig.SetActualFreq((int)(e.Data.Freq * 1000));
        }

        private void bandMap1_ColorsChanged(object sender, EventArgs e) {
            SetLegendColor();
        }

        /// <summary>
        /// Opens a modal options dialog filled with the current values. On OK it applies them,
        /// refreshes the legend, and resyncs with the rig when auto band is on. Cancel changes
        /// nothing.
        /// </summary>
        private void mnuOptions_Click(object sender, EventArgs e) {
            using (BandMapOptionsForm f = new BandMapOptionsForm()) {
                f.AutoExpandSpots = bandMap1.AutoExpand;
                f.GroupingSpots = bandMap1.GroupingSpots;
                f.AllowModesColors = bandMap1.AllowModeColors;
                f.CWColor = bandMap1.ModeColors.CWColor;
                f.DIGColor = bandMap1.ModeColors.DIGColor;
                f.SSBColor = bandMap1.ModeColors.SSBColor;
                f.FMColor = bandMap1.ModeColors.FMColor;
                f.AMColor = bandMap1.ModeColors.AMColor;
                f.AllowCATBand = fAutoBand;
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    bandMap1.AutoExpand = f.AutoExpandSpots;
                    bandMap1.GroupingSpots = f.GroupingSpots;
                    bandMap1.AllowModeColors = rsStatusStrip1.Visible = f.AllowModesColors;
                    bandMap1.ModeColors.SuspendUpdate();
                    bandMap1.ModeColors.CWColor = f.CWColor;
                    bandMap1.ModeColors.DIGColor = f.DIGColor;
                    bandMap1.ModeColors.SSBColor = f.SSBColor;
                    bandMap1.ModeColors.FMColor = f.FMColor;
                    bandMap1.ModeColors.AMColor = f.AMColor;
                    bandMap1.ModeColors.ResumeUpdate();
                    fAutoBand = f.AllowCATBand;
                    SetLegendColor();
                    if (fAutoBand) SetBand();
                }
            }
        }

    }
}
