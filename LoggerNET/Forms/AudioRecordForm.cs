/*
 * Shows a docking panel titled with a microphone image and nothing else.
 */
namespace LoggerNET.Forms {
    internal partial class AudioRecordForm : RsDesign.Controls.Docking.RsDockingForm {
        public AudioRecordForm() {
            this.InitializeComponent();
            this.Components = components;
        }
    }
}
