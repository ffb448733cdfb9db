namespace LoggerNET.Controls
{
    partial class RadioLibEdit
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.rsCaptionPanel = new RsDesign.Controls.EXT.RsCaptionPanel();
            this.rsLabel1 = new RsDesign.Controls.STD.RsLabel();
            this.textName = new RsDesign.Controls.STD.RsTextBox();
            this.rsLabel2 = new RsDesign.Controls.STD.RsLabel();
            this.textFreq = new RsDesign.Controls.STD.RsTextBox();
            this.rsLabel3 = new RsDesign.Controls.STD.RsLabel();
            this.comboMode = new RsDesign.Controls.STD.RsComboBox();
            this.rsLabel4 = new RsDesign.Controls.STD.RsLabel();
            this.comboSideband = new RsDesign.Controls.STD.RsComboBox();
            this.rsLabel5 = new RsDesign.Controls.STD.RsLabel();
            this.textComment = new RsDesign.Controls.STD.RsTextBox();
            this.okButton = new RsDesign.Controls.STD.RsButton();
            this.cancelButton = new RsDesign.Controls.STD.RsButton();
            this.rsCaptionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSideband)).BeginInit();
            this.SuspendLayout();
            // 
            // rsCaptionPanel
            // 
            this.rsCaptionPanel.Caption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rsCaptionPanel.Caption.Text = "Новая радиостанция";
            this.rsCaptionPanel.Controls.Add(this.rsLabel1);
            this.rsCaptionPanel.Controls.Add(this.textName);
            this.rsCaptionPanel.Controls.Add(this.rsLabel2);
            this.rsCaptionPanel.Controls.Add(this.textFreq);
            this.rsCaptionPanel.Controls.Add(this.rsLabel3);
            this.rsCaptionPanel.Controls.Add(this.comboMode);
            this.rsCaptionPanel.Controls.Add(this.rsLabel4);
            this.rsCaptionPanel.Controls.Add(this.comboSideband);
            this.rsCaptionPanel.Controls.Add(this.rsLabel5);
            this.rsCaptionPanel.Controls.Add(this.textComment);
            this.rsCaptionPanel.Controls.Add(this.okButton);
            this.rsCaptionPanel.Controls.Add(this.cancelButton);
            this.rsCaptionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsCaptionPanel.Location = new System.Drawing.Point(0, 0);
            this.rsCaptionPanel.Name = "rsCaptionPanel";
            this.rsCaptionPanel.Size = new System.Drawing.Size(280, 190);
            this.rsCaptionPanel.TabIndex = 0;
            this.rsCaptionPanel.TabStop = false;
            this.rsCaptionPanel.ButtonClick += new System.EventHandler(this.rsCaptionPanel_ButtonClick);
            // 
            // rsLabel1
            // 
            this.rsLabel1.Location = new System.Drawing.Point(8, 32);
            this.rsLabel1.Name = "rsLabel1";
            this.rsLabel1.Size = new System.Drawing.Size(60, 13);
            this.rsLabel1.Text = "Название:";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(104, 24);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(168, 22);
            this.textName.TabIndex = 0;
            // 
            // rsLabel2
            // 
            this.rsLabel2.Location = new System.Drawing.Point(8, 58);
            this.rsLabel2.Name = "rsLabel2";
            this.rsLabel2.Size = new System.Drawing.Size(76, 13);
            this.rsLabel2.Text = "Частота, кГц:";
            // 
            // textFreq
            // 
            this.textFreq.InputMode = RsDesign.Controls.STD.RsTextBoxInputMode.Integer;
            this.textFreq.Location = new System.Drawing.Point(104, 50);
            this.textFreq.Name = "textFreq";
            this.textFreq.Size = new System.Drawing.Size(96, 22);
            this.textFreq.TabIndex = 1;
            // 
            // rsLabel3
            // 
            this.rsLabel3.Location = new System.Drawing.Point(8, 84);
            this.rsLabel3.Name = "rsLabel3";
            this.rsLabel3.Size = new System.Drawing.Size(29, 13);
            this.rsLabel3.Text = "Вид:";
            // 
            // comboMode
            // 
            this.comboMode.BackColor = System.Drawing.SystemColors.Window;
            this.comboMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboMode.DropDownStyle = RsDesign.Controls.STD.RsDropDownStyle.DropDownList;
            this.comboMode.Items.AddRange(new object[] {
            "None",
            "SSB",
            "CW",
            "AM",
            "FM",
            "DIG"});
            this.comboMode.ItemIndex = 0;
            this.comboMode.Location = new System.Drawing.Point(104, 76);
            this.comboMode.Name = "comboMode";
            this.comboMode.Size = new System.Drawing.Size(96, 22);
            this.comboMode.TabIndex = 2;
            // 
            // rsLabel4
            // 
            this.rsLabel4.Location = new System.Drawing.Point(8, 110);
            this.rsLabel4.Name = "rsLabel4";
            this.rsLabel4.Size = new System.Drawing.Size(90, 13);
            this.rsLabel4.Text = "Боковая полоса:";
            // 
            // comboSideband
            // 
            this.comboSideband.BackColor = System.Drawing.SystemColors.Window;
            this.comboSideband.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboSideband.DropDownStyle = RsDesign.Controls.STD.RsDropDownStyle.DropDownList;
            this.comboSideband.Items.AddRange(new object[] {
            "None",
            "LSB",
            "USB"});
            this.comboSideband.ItemIndex = 0;
            this.comboSideband.Location = new System.Drawing.Point(104, 102);
            this.comboSideband.Name = "comboSideband";
            this.comboSideband.Size = new System.Drawing.Size(96, 22);
            this.comboSideband.TabIndex = 3;
            // 
            // rsLabel5
            // 
            this.rsLabel5.Location = new System.Drawing.Point(8, 136);
            this.rsLabel5.Name = "rsLabel5";
            this.rsLabel5.Size = new System.Drawing.Size(73, 13);
            this.rsLabel5.Text = "Примечание:";
            // 
            // textComment
            // 
            this.textComment.Location = new System.Drawing.Point(104, 128);
            this.textComment.Name = "textComment";
            this.textComment.Size = new System.Drawing.Size(168, 22);
            this.textComment.TabIndex = 4;
            // 
            // okButton
            // 
            this.okButton.BorderColor = System.Drawing.Color.DimGray;
            this.okButton.Location = new System.Drawing.Point(120, 158);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(72, 24);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "&ОК";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BorderColor = System.Drawing.Color.DimGray;
            this.cancelButton.Location = new System.Drawing.Point(200, 158);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(72, 24);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Отм&ена";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // RadioLibEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rsCaptionPanel);
            this.MaximumSize = new System.Drawing.Size(280, 190);
            this.MinimumSize = new System.Drawing.Size(280, 190);
            this.Name = "RadioLibEdit";
            this.Size = new System.Drawing.Size(280, 190);
            this.rsCaptionPanel.ResumeLayout(false);
            this.rsCaptionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSideband)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RsDesign.Controls.EXT.RsCaptionPanel rsCaptionPanel;
        private RsDesign.Controls.STD.RsLabel rsLabel1;
        private RsDesign.Controls.STD.RsTextBox textName;
        private RsDesign.Controls.STD.RsLabel rsLabel2;
        private RsDesign.Controls.STD.RsTextBox textFreq;
        private RsDesign.Controls.STD.RsLabel rsLabel3;
        private RsDesign.Controls.STD.RsComboBox comboMode;
        private RsDesign.Controls.STD.RsLabel rsLabel4;
        private RsDesign.Controls.STD.RsComboBox comboSideband;
        private RsDesign.Controls.STD.RsLabel rsLabel5;
        private RsDesign.Controls.STD.RsTextBox textComment;
        private RsDesign.Controls.STD.RsButton okButton;
        private RsDesign.Controls.STD.RsButton cancelButton;
    }
}
