using System.ComponentModel;

namespace LoggerNET.Forms {
    partial class AudioRecordForm {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private IContainer components = null;

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // AudioRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Image = global::LoggerNET.Properties.Resources.SpeechMicHS;
            this.Name = "AudioRecordForm";
            this.Text = "Магнитофон";
            this.ResumeLayout(false);
            
        }
        #endregion
    }
}
