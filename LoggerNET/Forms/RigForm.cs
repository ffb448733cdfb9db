/*
 * Shows the active rig's receive frequency, mode and sideband in the digital display, and the band
 * or CAT state in the status bar. Both are driven by static OmniRigExt events, which the
 * constructor subscribes to and Dispose in the designer part unsubscribes from. Wheel tuning and
 * display settings live in fields that are read from UserProperties on configuration load, written
 * back before saving and edited through the options dialog. Until the configuration is loaded,
 * fFreeqOnMouseWheel is false, so the wheel does nothing.
 */
using System;
using System.Windows.Forms;

using RsDesign.Controls.Docking;

using LoggerNET.CAT;
using LoggerNET.Resources;

namespace LoggerNET.Forms
{
    /// <summary>
    /// Окно трансивера: показывает частоту, вид излучения и боковую полосу, перестраивает частоту
    /// колёсиком мыши.
    /// </summary>
    internal partial class RigForm : RsDockingForm
    {
        /// <summary>
        /// Шаг перестройки колёсиком, Гц, по индексу из настроек: от единиц Гц до десятков кГц.
        /// </summary>
        private static readonly int[] fWheelSteps = { 1, 10, 100, 1000, 10000 };

        private int fSpeedButtonFreq;
        private bool fFreeqOnMouseWheel;
        /// <summary>
        /// Index into fWheelSteps, so it must stay within 0..4; the designer value 2 selects 100
        /// Hz.
        /// </summary>
        private int fStepMouseWheelFreq;
        /// <summary>
        /// Factor applied to the wheel step while Ctrl is held; the designer value is 10.
        /// </summary>
        private int fFreqMultiplier;

        public RigForm()
        {
            InitializeComponent();
            Components = components;
            // The Connected and Disconnected events report only later changes, so the current
            // connection state has to be shown here.
            bandStatusLabel.Text = OmniRigExt.IsConnected ? string.Empty : Strings.CATDisabled;
            // These are static events, so they keep this form referenced until Dispose removes the
            // handlers.
            OmniRigExt.DataPresent += OmniRigExt_DataPresent;
            OmniRigExt.BandChanged += OmniRigExt_BandChanged;
            OmniRigExt.Disconnected += OmniRigExt_Disconnected;
            OmniRigExt.Connected += OmniRigExt_Connected;
        }

        protected override void OnConfigurationLoaded(EventArgs e)
        {
            base.OnConfigurationLoaded(e);

            fSpeedButtonFreq = UserProperties["SpeedButtonFreq"].AsInteger;
            fFreeqOnMouseWheel = UserProperties["FreeqOnMouseWheel"].AsBoolean;
            fStepMouseWheelFreq = UserProperties["StepMouseWheelFreq"].AsInteger;
            fFreqMultiplier = UserProperties["FreqMultiplier"].AsInteger;
            digiDisplay1.BackColor = UserProperties["DigBackColor"].AsColor;
            digiDisplay1.ForeColor = UserProperties["DigForeColor"].AsColor;
            rsStatusStrip1.Visible = UserProperties["StatusBar"].AsBoolean;
        }

        protected override void OnBeforeConfigurationSaving(EventArgs e)
        {
            base.OnBeforeConfigurationSaving(e);

            // Everything is stored as strings; each setting is written back under the same key it
            // was read from in OnConfigurationLoaded.
            UserProperties["SpeedButtonFreq"].Value = fSpeedButtonFreq.ToString();
            UserProperties["FreeqOnMouseWheel"].Value = fFreeqOnMouseWheel.ToString();
            UserProperties["StepMouseWheelFreq"].Value = fStepMouseWheelFreq.ToString();
            UserProperties["FreqMultiplier"].Value = fFreqMultiplier.ToString();
            // Colours are saved as ARGB integers in text, the form that AsColor reads back.
            UserProperties["DigBackColor"].Value = digiDisplay1.BackColor.ToArgb().ToString();
            UserProperties["DigForeColor"].Value = digiDisplay1.ForeColor.ToArgb().ToString();
            UserProperties["StatusBar"].Value = rsStatusStrip1.Visible.ToString();
        }

        private void OmniRigExt_DataPresent(object sender, DataPresentEventArgs e)
        {
            // A poll with no active rig leaves the display showing its last values.
            if (e.ActiveRig == null)
                return;
            digiDisplay1.Value = e.ActiveRig.RxFreq;
            // Mode and sideband come from OmniRigExt, not from e.ActiveRig.
            digiDisplay1.ActiveMode = OmniRigExt.ActiveMode;
            digiDisplay1.ActiveSideband = OmniRigExt.ActiveSideband;
        }

        private void OmniRigExt_BandChanged(object sender, BandChangedEventArgs e)
        {
            // Пустое имя диапазона означает частоту вне частотного плана.
            bandStatusLabel.Text = string.IsNullOrEmpty(e.BandName) ? Strings.RigOverBand : string.Format(Strings.RigBand, e.BandName);
        }

        private void OmniRigExt_Disconnected(object sender, EventArgs e)
        {
            bandStatusLabel.Text = Strings.CATDisabled;
        }

        private void OmniRigExt_Connected(object sender, EventArgs e)
        {
            bandStatusLabel.Text = string.Empty;
        }

        private void digiDisplay1_MouseEnter(object sender, EventArgs e)
        {
            // Колёсико мыши приходит только в элемент с фокусом.
            digiDisplay1.Focus();
        }

        /// <summary>
        /// Перестраивает частоту на выбранный шаг за щелчок колёсика; с нажатой Ctrl шаг
        /// умножается на множитель.
        /// </summary>
        private void digiDisplay1_MouseWheel(object sender, MouseEventArgs e)
        {
            var rig = OmniRigExt.ActiveRig;
            if (!fFreeqOnMouseWheel || rig == null)
                return;
            // Example: index 2 gives 100 Hz, and with Ctrl held and multiplier 10 it becomes 1000
            // Hz.
            int step = fWheelSteps[fStepMouseWheelFreq];
            if ((ModifierKeys & Keys.Control) == Keys.Control)
                step *= fFreqMultiplier;
            // One notch up (Delta 120) adds one step, and Delta -240 subtracts two. Integer
            // division turns a partial notch, such as Delta 60, into 0, so the frequency stays the
            // same.
            rig.SetActualFreq(rig.RxFreq + e.Delta / 120 * step);
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            // The dialog edits copies of the settings; the fields change only on OK, and the using
            // block disposes the dialog either way.
            using (var form = new RigOptionsForm())
            {
                form.SpeedButtonFreq = fSpeedButtonFreq;
                form.FreeqOnMouseWheel = fFreeqOnMouseWheel;
                form.StepMouseWheelFreq = fStepMouseWheelFreq;
                form.FreqMultiplier = fFreqMultiplier;
                form.DigBackColor = digiDisplay1.BackColor;
                form.DigForeColor = digiDisplay1.ForeColor;
                form.StatusBar = rsStatusStrip1.Visible;
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                fSpeedButtonFreq = form.SpeedButtonFreq;
                fFreeqOnMouseWheel = form.FreeqOnMouseWheel;
                fStepMouseWheelFreq = form.StepMouseWheelFreq;
                fFreqMultiplier = form.FreqMultiplier;
                digiDisplay1.BackColor = form.DigBackColor;
                digiDisplay1.ForeColor = form.DigForeColor;
                rsStatusStrip1.Visible = form.StatusBar;
            }
        }
    }
}
