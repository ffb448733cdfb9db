// Stand-in for the rig settings dialog of the rig-control server: instead of the server's rig
// and port settings it lets the user set the simulated rig's frequency and mode, standing in for
// turning the rig's knob.

using System;
using System.Windows.Forms;
using OmniRig.Interfaces;

namespace OmniRig.Client
{
    /// <summary>
    /// Dialog with the simulated rig's frequency and mode; OK writes them to the rig.
    /// </summary>
    internal sealed class RigSettingsForm : Form
    {
        private readonly Rig fRig;

        private Label labelFreq;
        private NumericUpDown numericFreq;
        private Label labelMode;
        private ComboBox comboMode;
        private Button buttonOK;
        private Button buttonCancel;

        public RigSettingsForm(Rig rig)
        {
            fRig = rig;
            InitializeComponent();

            comboMode.Items.AddRange(Array.ConvertAll((RigParam[])Enum.GetValues(typeof(RigParam)), m => (object)m));
            numericFreq.Value = rig.RxFreq;
            comboMode.SelectedItem = rig.Mode;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            fRig.SetActualFreq((int)numericFreq.Value);
            if (comboMode.SelectedItem != null)
                fRig.Mode = (RigParam)comboMode.SelectedItem;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelFreq = new System.Windows.Forms.Label();
            this.numericFreq = new System.Windows.Forms.NumericUpDown();
            this.labelMode = new System.Windows.Forms.Label();
            this.comboMode = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericFreq)).BeginInit();
            this.SuspendLayout();
            //
            // labelFreq
            //
            this.labelFreq.AutoSize = true;
            this.labelFreq.Location = new System.Drawing.Point(12, 15);
            this.labelFreq.Name = "labelFreq";
            this.labelFreq.Text = "Частота, Гц:";
            //
            // numericFreq
            //
            this.numericFreq.Location = new System.Drawing.Point(120, 12);
            this.numericFreq.Maximum = new decimal(int.MaxValue);
            this.numericFreq.Name = "numericFreq";
            this.numericFreq.Size = new System.Drawing.Size(150, 20);
            this.numericFreq.ThousandsSeparator = true;
            //
            // labelMode
            //
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new System.Drawing.Point(12, 44);
            this.labelMode.Name = "labelMode";
            this.labelMode.Text = "Вид излучения:";
            //
            // comboMode
            //
            this.comboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMode.Location = new System.Drawing.Point(120, 41);
            this.comboMode.Name = "comboMode";
            this.comboMode.Size = new System.Drawing.Size(150, 21);
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(114, 76);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "ОК";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(195, 76);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Отмена";
            //
            // RigSettingsForm
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 111);
            this.Controls.Add(this.labelFreq);
            this.Controls.Add(this.numericFreq);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.comboMode);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RigSettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Трансивер";
            ((System.ComponentModel.ISupportInitialize)(this.numericFreq)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
