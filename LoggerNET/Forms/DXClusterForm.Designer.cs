namespace LoggerNET.Forms {
    partial class DXClusterForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent(){
            this.SuspendLayout();
            // 
            // DXClusterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Image = global::LoggerNET.Properties.Resources.telnet;
            this.Name = "DXClusterForm";
            this.Text = "DX - кластер";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
