namespace LoggerNET.Forms
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using RsDesign.Controls.Dialogs;
    using LoggerNET.CAT;
    using LoggerNET.Resources;

    /// <summary>
    /// Окно ожидания подключения к серверу OmniRig.NET: запускает асинхронное подключение
    /// при показе и закрывается, когда оно завершится.
    /// </summary>
    internal class OmniRigConnectedForm : RsForm
    {
        private RsDesign.Controls.STD.RsLabel rsLabel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public OmniRigConnectedForm()
        {
            InitializeComponent();
            rsLabel1.Text = Strings.ConnectToOmniRig;
        }

        /// <summary>
        /// Запускает подключение после показа окна.
        /// </summary>
        /// <param name="e">Аргументы события.</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                OmniRigExt.AsyncConnect(Connected);
            }
            catch (Exception ex)
            {
                // AsyncConnect throws at once when the rig server is not installed.
                Complete(ex.Message);
            }
        }

        /// <summary>
        /// Завершение подключения: state - текст ошибки или null при успехе.
        /// </summary>
        /// <param name="state">Текст ошибки.</param>
        private void Connected(object state)
        {
            // The callback is posted to the context that first used OmniRigExt, which may not
            // be this form's thread.
            if (InvokeRequired)
            {
                BeginInvoke(new SendOrPostCallback(Connected), state);
                return;
            }
            Complete(state as string);
        }

        /// <summary>
        /// Показывает ошибку, если она есть, и закрывает окно.
        /// </summary>
        /// <param name="error">Текст ошибки или null.</param>
        private void Complete(string error)
        {
            if (error != null)
                MsgBox.Show(this, error, MessageBoxIcon.Error);
            DialogResult = error == null ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Освобождает занятые ресурсы.
        /// </summary>
        /// <param name="disposing">True для освобождения управляемых и неуправляемых ресурсов.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализация компонентов формы.
        /// </summary>
        private void InitializeComponent()
        {
            this.rsLabel1 = new RsDesign.Controls.STD.RsLabel();
            this.SuspendLayout();
            // 
            // rsLabel1
            // 
            this.rsLabel1.AutoSize = false;
            this.rsLabel1.Location = new System.Drawing.Point(16, 16);
            this.rsLabel1.Name = "rsLabel1";
            this.rsLabel1.Size = new System.Drawing.Size(288, 32);
            this.rsLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rsLabel1.WordWrap = true;
            // 
            // OmniRigConnectedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 64);
            this.ControlBox = false;
            this.Controls.Add(this.rsLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OmniRigConnectedForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Подключение";
            this.ResumeLayout(false);
        }
    }
}
