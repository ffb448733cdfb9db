/*
 * Hosts a docked clock whose context menu switches it between local time and UTC. Loading
 * configuration copies the Home and UTC user properties into the menu checks and the clock's UTC
 * flag. Saving writes both menu check states back as strings.
 */
using System;
using System.Windows.Forms;
using RsDesign.Controls.Docking;
using RsDesign.Controls.STD;

namespace LoggerNET.Forms
{
    internal partial class ClockForm : RsDockingForm
    {
        public ClockForm()
        {
            InitializeComponent();
            Components = components;
        }

        protected override void OnConfigurationLoaded(EventArgs e)
        {
            base.OnConfigurationLoaded(e);

            // Indeterminate still counts as Checked, so saving later writes True again.
            if (this.UserProperties["Home"].AsBoolean) mnuHomeTime.CheckState = CheckState.Indeterminate;
            else mnuHomeTime.Checked = false;

            rsClock1.UTC = this.UserProperties["UTC"].AsBoolean;
            if (rsClock1.UTC)
            {
                rsClock1.UTC = true;
                mnuUTCTime.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            }
        }

        protected override void OnBeforeConfigurationSaving(EventArgs e)
        {
            base.OnBeforeConfigurationSaving(e);

            this.UserProperties["Home"].Value = mnuHomeTime.Checked.ToString();
            this.UserProperties["UTC"].Value = mnuUTCTime.Checked.ToString();
        }

        /// <summary>
        /// Only switches the clock; the check mark itself toggles through CheckOnClick.
        /// </summary>
        private void mnuHomeTime_Click(object sender, EventArgs e)
        {
            rsClock1.UTC = false;
        }

        private void mnuUTCTime_Click(object sender, EventArgs e)
        {
            rsClock1.UTC = true;
        }
    }
}
