namespace LoggerNET.Controls {
	partial class DBSearch {
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) {
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent( ) {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DBSearch ) );
			this.rsCaptionPanel = new RsDesign.Controls.EXT.RsCaptionPanel( );
			this.rsImageLabel1 = new RsDesign.Controls.EXT.RsImageLabel( );
			this.rsCheckBox1 = new RsDesign.Controls.STD.RsCheckBox( );
			this.rsLabel2 = new RsDesign.Controls.STD.RsLabel( );
			this.rsLabel1 = new RsDesign.Controls.STD.RsLabel( );
			this.rsComboBox1 = new RsDesign.Controls.STD.RsComboBox( );
			this.rsSpeedButton2 = new RsDesign.Controls.STD.RsSpeedButton( );
			this.rsServiceTextBox1 = new RsDesign.Controls.EXT.RsServiceTextBox( );
			this.rsSpeedButton1 = new RsDesign.Controls.STD.RsSpeedButton( );
			this.rsCaptionPanel.SuspendLayout( );
			( ( System.ComponentModel.ISupportInitialize )(this.rsComboBox1) ).BeginInit( );
			this.SuspendLayout( );
			// 
			// rsCaptionPanel
			// 
			this.rsCaptionPanel.Caption.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
			this.rsCaptionPanel.Caption.Text = "Поиск";
			this.rsCaptionPanel.Controls.Add( this.rsImageLabel1 );
			this.rsCaptionPanel.Controls.Add( this.rsCheckBox1 );
			this.rsCaptionPanel.Controls.Add( this.rsLabel2 );
			this.rsCaptionPanel.Controls.Add( this.rsLabel1 );
			this.rsCaptionPanel.Controls.Add( this.rsComboBox1 );
			this.rsCaptionPanel.Controls.Add( this.rsSpeedButton2 );
			this.rsCaptionPanel.Controls.Add( this.rsServiceTextBox1 );
			this.rsCaptionPanel.Controls.Add( this.rsSpeedButton1 );
			this.rsCaptionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rsCaptionPanel.Location = new System.Drawing.Point( 0, 0 );
			this.rsCaptionPanel.Name = "rsCaptionPanel";
			this.rsCaptionPanel.Size = new System.Drawing.Size( 365, 130 );
			this.rsCaptionPanel.TabIndex = 0;
			this.rsCaptionPanel.TabStop = false;
			this.rsCaptionPanel.ToolTip.CloseOnTimer = true;
			this.rsCaptionPanel.ToolTip.Padding = new System.Windows.Forms.Padding( 0 );
			this.rsCaptionPanel.ToolTip.Size = new System.Drawing.Size( 0, 1 );
			this.rsCaptionPanel.ButtonClick += new System.EventHandler( this.rsCaptionPanel_ButtonClick );
			// 
			// rsImageLabel1
			// 
			this.rsImageLabel1.AutoSize = false;
			this.rsImageLabel1.ForeColor = System.Drawing.Color.Black;
			this.rsImageLabel1.Image = LoggerNET.Properties.Resources.warning24;
			this.rsImageLabel1.Location = new System.Drawing.Point( 8, 96 );
			this.rsImageLabel1.Name = "rsImageLabel1";
			this.rsImageLabel1.Size = new System.Drawing.Size( 176, 28 );
			this.rsImageLabel1.Text = "Запрашиваемые вами данные не найдены.";
			this.rsImageLabel1.ToolTip.CloseOnTimer = true;
			this.rsImageLabel1.ToolTip.Size = new System.Drawing.Size( 6, 7 );
			this.rsImageLabel1.UseVisualStyle = false;
			this.rsImageLabel1.Visible = false;
			this.rsImageLabel1.WordWrap = true;
			// 
			// rsCheckBox1
			// 
			this.rsCheckBox1.Location = new System.Drawing.Point( 8, 72 );
			this.rsCheckBox1.Name = "rsCheckBox1";
			this.rsCheckBox1.Size = new System.Drawing.Size( 106, 17 );
			this.rsCheckBox1.SplitToolTip.CloseOnTimer = true;
			this.rsCheckBox1.SplitToolTip.Size = new System.Drawing.Size( 6, 7 );
			this.rsCheckBox1.TabIndex = 2;
			this.rsCheckBox1.Text = "Слово целиком";
			this.rsCheckBox1.ToolTip.CloseOnTimer = true;
			this.rsCheckBox1.ToolTip.Size = new System.Drawing.Size( 6, 7 );
			this.rsCheckBox1.CheckedChanged += new System.EventHandler( this.rsCheckBox1_CheckedChanged );
			// 
			// rsLabel2
			// 
			this.rsLabel2.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.rsLabel2.Location = new System.Drawing.Point( 208, 24 );
			this.rsLabel2.Name = "rsLabel2";
			this.rsLabel2.Size = new System.Drawing.Size( 66, 13 );
			this.rsLabel2.Text = "Где искать:";
			this.rsLabel2.ToolTip.CloseOnTimer = true;
			this.rsLabel2.ToolTip.Size = new System.Drawing.Size( 6, 7 );
			// 
			// rsLabel1
			// 
			this.rsLabel1.Location = new System.Drawing.Point( 8, 24 );
			this.rsLabel1.Name = "rsLabel1";
			this.rsLabel1.Size = new System.Drawing.Size( 67, 13 );
			this.rsLabel1.Text = "Что искать:";
			this.rsLabel1.ToolTip.CloseOnTimer = true;
			this.rsLabel1.ToolTip.Size = new System.Drawing.Size( 6, 7 );
			// 
			// rsComboBox1
			// 
			this.rsComboBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.rsComboBox1.BackColor = System.Drawing.SystemColors.Window;
			this.rsComboBox1.Cursor = System.Windows.Forms.Cursors.Default;
			this.rsComboBox1.DropDownStyle = RsDesign.Controls.STD.RsDropDownStyle.DropDownList;
			this.rsComboBox1.Location = new System.Drawing.Point( 208, 40 );
			this.rsComboBox1.Name = "rsComboBox1";
			this.rsComboBox1.Size = new System.Drawing.Size( 152, 22 );
			this.rsComboBox1.TabIndex = 1;
			this.rsComboBox1.ToolTip.CloseOnTimer = true;
			this.rsComboBox1.ToolTip.Size = new System.Drawing.Size( 6, 7 );
			this.rsComboBox1.SelectedIndexChanged += new System.EventHandler( this.rsComboBox1_SelectedIndexChanged );
			// 
			// rsSpeedButton2
			// 
			this.rsSpeedButton2.AutoSize = true;
			this.rsSpeedButton2.Enabled = false;
			this.rsSpeedButton2.Image = LoggerNET.Properties.Resources.down_array;
			this.rsSpeedButton2.Location = new System.Drawing.Point( 264, 96 );
			this.rsSpeedButton2.Name = "rsSpeedButton2";
			this.rsSpeedButton2.Size = new System.Drawing.Size( 95, 24 );
			this.rsSpeedButton2.SplitToolTip.CloseOnTimer = true;
			this.rsSpeedButton2.SplitToolTip.Size = new System.Drawing.Size( 6, 7 );
			this.rsSpeedButton2.Text = "Найти далее";
			this.rsSpeedButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.rsSpeedButton2.ToolTip.CloseOnTimer = true;
			this.rsSpeedButton2.ToolTip.Size = new System.Drawing.Size( 6, 7 );
			this.rsSpeedButton2.Click += new System.EventHandler( this.rsSpeedButton2_Click );
			// 
			// rsServiceTextBox1
			// 
			this.rsServiceTextBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.rsServiceTextBox1.AutoHideButtons = true;
			this.rsServiceTextBox1.BackColor = System.Drawing.SystemColors.Window;
			this.rsServiceTextBox1.CopyButtonImage = ( ( System.Drawing.Image )(resources.GetObject( "rsServiceTextBox1.CopyButtonImage" )) );
			this.rsServiceTextBox1.Image = ( ( System.Drawing.Image )(resources.GetObject( "rsServiceTextBox1.Image" )) );
			this.rsServiceTextBox1.Location = new System.Drawing.Point( 8, 40 );
			this.rsServiceTextBox1.Name = "rsServiceTextBox1";
			this.rsServiceTextBox1.PastButtonImage = ( ( System.Drawing.Image )(resources.GetObject( "rsServiceTextBox1.PastButtonImage" )) );
			this.rsServiceTextBox1.Size = new System.Drawing.Size( 192, 22 );
			this.rsServiceTextBox1.TabIndex = 0;
			this.rsServiceTextBox1.ToolTip.CloseOnTimer = true;
			this.rsServiceTextBox1.ToolTip.Size = new System.Drawing.Size( 6, 7 );
			this.rsServiceTextBox1.TransparentButton = true;
			this.rsServiceTextBox1.TextChanged += new System.EventHandler( this.rsServiceTextBox1_TextChanged );
			// 
			// rsSpeedButton1
			// 
			this.rsSpeedButton1.AutoSize = true;
			this.rsSpeedButton1.Enabled = false;
			this.rsSpeedButton1.Image = LoggerNET.Properties.Resources.Check;
			this.rsSpeedButton1.Location = new System.Drawing.Point( 192, 96 );
			this.rsSpeedButton1.Name = "rsSpeedButton1";
			this.rsSpeedButton1.Size = new System.Drawing.Size( 62, 24 );
			this.rsSpeedButton1.SplitToolTip.CloseOnTimer = true;
			this.rsSpeedButton1.SplitToolTip.Size = new System.Drawing.Size( 6, 7 );
			this.rsSpeedButton1.Text = "Найти";
			this.rsSpeedButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.rsSpeedButton1.ToolTip.CloseOnTimer = true;
			this.rsSpeedButton1.ToolTip.Size = new System.Drawing.Size( 6, 7 );
			this.rsSpeedButton1.Click += new System.EventHandler( this.rsSpeedButton1_Click );
			// 
			// DBSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.rsCaptionPanel );
			this.MaximumSize = new System.Drawing.Size( 365, 130 );
			this.MinimumSize = new System.Drawing.Size( 365, 130 );
			this.Name = "DBSearch";
			this.Size = new System.Drawing.Size( 365, 130 );
			this.rsCaptionPanel.ResumeLayout( false );
			this.rsCaptionPanel.PerformLayout( );
			( ( System.ComponentModel.ISupportInitialize )(this.rsComboBox1) ).EndInit( );
			this.ResumeLayout( false );

		}

		#endregion

		private RsDesign.Controls.EXT.RsCaptionPanel rsCaptionPanel;
		private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton1;
		private RsDesign.Controls.STD.RsSpeedButton rsSpeedButton2;
		private RsDesign.Controls.STD.RsLabel rsLabel2;
		private RsDesign.Controls.STD.RsComboBox rsComboBox1;
		private RsDesign.Controls.STD.RsLabel rsLabel1;
		private RsDesign.Controls.EXT.RsServiceTextBox rsServiceTextBox1;
		private RsDesign.Controls.STD.RsCheckBox rsCheckBox1;
		private RsDesign.Controls.EXT.RsImageLabel rsImageLabel1;
	}
}
