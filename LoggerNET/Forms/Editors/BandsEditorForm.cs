/*
 * Lets the user view and edit the band frequency plan in DataSources.BandsPlan, using a read-only
 * grid and an input panel docked over it. Add and Edit show the panel: Add clears it, and Edit
 * fills it from the current row. OK and "save and continue" call Save, which checks the three
 * required fields and then calls EditRow or AddNewRow, chosen by fIsEditing. Cancel hides the
 * panel. The toolbar buttons that act on rows are disabled while the panel is open. When it
 * closes, they are enabled again from the row count and UpDownEnabled. If the plan is not open,
 * the constructor leaves the grid unbound and those buttons disabled.
 */
#region Using directives

using LoggerNET.Core;
using LoggerNET.DBCore;

using RsDesign.Controls.Data;
using RsDesign.Controls.Dialogs;
using RsDesign.Controls.Menu;
using RsDesign.Controls.Popup;
using RsDesign.Controls.STD;

using LoggerNET.Resources;

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace LoggerNET.Forms.Editors
{
    /// <summary>
    /// Редактор частотного плана.
    /// </summary>
    internal class BandsEditorForm : RsForm
    {              
        #region Fields

        /// <summary>
        /// Set to true by mnuEdit_Click and to false by mnuAddNew_Click. Save reads it to decide
        /// whether to update the current row or append a new one.
        /// </summary>
        bool fIsEditing;
        #endregion

        #region Dispose
        /// <summary>
        /// Освобождает занятые ресурсы.
        /// </summary>
        /// <param name="disposing">Статус удаления.</param>        
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                // Unbinds the grid from the band plan's data source before the components are
                // disposed.
                dataGridView.DataSource = null;
                
                if ( components != null )
                    components.Dispose();                
            }

            base.Dispose( disposing );
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// The container for components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RsDataGridView dataGridView;
        private RsToolStrip rsToolStrip1;
        private ToolStripButton mnuAddNew;
        private ToolStripButton mnuEdit;
        private ToolStripButton mnuDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton mnuHelp;
        private ToolStripButton mnuClose;
        /// <summary>
        /// Input panel. It is docked to fill the same area as the grid and starts hidden, so
        /// showing it covers the table.
        /// </summary>
        private RsPanel rsPanel1;
        private RsButton cancelButton;
        private RsButton okButton;
        private RsTextBox textBandName;
        private RsLabel rsLabel1;
        private RsTextBox textEnd;
        private RsLabel rsLabel3;
        private RsTextBox textBegin;
        private RsLabel rsLabel2;
        private RsLabel rsLabel4;
        private RsBevel rsBevel1;
        private RsLabel rsLabel10;
        private RsTextBox textAM;
        private RsTextBox textFM;
        private RsTextBox textDIG;
        private RsTextBox textSSB;
        private RsTextBox textCW;
        private RsLabel rsLabel9;
        private RsLabel rsLabel8;
        private RsLabel rsLabel7;
        private RsLabel rsLabel6;
        private RsLabel rsLabel5;
        private PictureBox pictureBox1;
        /// <summary>
        /// "Save and continue" button. It is visible only in add mode and calls Save(false).
        /// </summary>
        private RsButton rsButton3;
        private ToolStripButton mnuUp;
        private ToolStripButton mnuDown;
        private ToolStripSeparator toolStripSeparator3;
        private RsToolStripToolTip rsToolStripToolTip1;
        /// <summary>
        /// Header of the input panel. It is set to the add or edit caption each time the panel
        /// opens.
        /// </summary>
        private RsLabel rsLabel11;
        /// <summary>
        /// Sideband selector. Its item index is cast directly to and from Sideband, with items
        /// "None", "LSB", "USB" at indexes 0, 1, 2.
        /// </summary>
        private RsComboBox rsComboBox1;
        private RsLabel rsLabel12;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( BandsEditorForm ) );
            RsToolTip addNewToolTip = new RsToolTip();
            RsToolTip editToolTip = new RsToolTip();
            RsToolTip upToolTip = new RsToolTip();
            RsToolTip downToolTip = new RsToolTip();
            RsToolTip deleteToolTip = new RsToolTip();
            RsToolTip helpToolTip = new RsToolTip();
            RsToolTip closeToolTip = new RsToolTip();
            this.dataGridView = new RsDataGridView();
            this.rsToolStrip1 = new RsToolStrip();
            this.mnuAddNew = new ToolStripButton();
            this.mnuEdit = new ToolStripButton();
            this.mnuUp = new ToolStripButton();
            this.mnuDown = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.mnuDelete = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mnuHelp = new ToolStripButton();
            this.mnuClose = new ToolStripButton();
            this.rsPanel1 = new RsPanel();
            this.rsComboBox1 = new RsComboBox();
            this.rsLabel12 = new RsLabel();
            this.rsLabel11 = new RsLabel();
            this.rsButton3 = new RsButton();
            this.pictureBox1 = new PictureBox();
            this.rsBevel1 = new RsBevel();
            this.rsLabel10 = new RsLabel();
            this.textAM = new RsTextBox();
            this.textFM = new RsTextBox();
            this.textDIG = new RsTextBox();
            this.textSSB = new RsTextBox();
            this.textCW = new RsTextBox();
            this.rsLabel9 = new RsLabel();
            this.rsLabel8 = new RsLabel();
            this.rsLabel7 = new RsLabel();
            this.rsLabel6 = new RsLabel();
            this.rsLabel5 = new RsLabel();
            this.rsLabel4 = new RsLabel();
            this.textEnd = new RsTextBox();
            this.rsLabel3 = new RsLabel();
            this.textBegin = new RsTextBox();
            this.rsLabel2 = new RsLabel();
            this.textBandName = new RsTextBox();
            this.rsLabel1 = new RsLabel();
            this.cancelButton = new RsButton();
            this.okButton = new RsButton();
            this.rsToolStripToolTip1 = new RsToolStripToolTip( this.components );
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView ) ).BeginInit();
            this.rsToolStrip1.SuspendLayout();
            this.rsPanel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.rsComboBox1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.rsToolStripToolTip1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AlertWindow.AnimationTime = 500;
            this.dataGridView.AlertWindow.Image = ( (Image)( resources.GetObject( "dataGridView.AlertWindow.Image" ) ) );
            this.dataGridView.AlertWindow.Margin = new Padding( 2 );
            this.dataGridView.AlertWindow.Size = new Size( 70, 29 );
            this.dataGridView.AllowColumnHeaderContextMenu = false;
            this.dataGridView.AllowSorting = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.BackgroundColor = Color.WhiteSmoke;
            this.dataGridView.BorderStyle = BorderStyle.None;
            this.dataGridView.Button.ToolTip.CloseOnTimer = true;
            this.dataGridView.Button.ToolTip.Padding = new Padding( 1 );
            this.dataGridView.Button.ToolTip.Size = new Size( 2, 3 );
            this.dataGridView.ButtonColumns = new string[] { "" };
            this.dataGridView.ByteButton.ToolTip.CloseOnTimer = true;
            this.dataGridView.ByteButton.ToolTip.Padding = new Padding( 1 );
            this.dataGridView.ByteButton.ToolTip.Size = new Size( 2, 3 );
            this.dataGridView.ColorColumns = new string[] { "" };
            this.dataGridView.ComboBox.ToolTip.CloseOnTimer = true;
            this.dataGridView.ComboBox.ToolTip.Padding = new Padding( 0 );
            this.dataGridView.ComboBox.ToolTip.Size = new Size( 0, 1 );
            this.dataGridView.ComboBoxColumns = new string[] { "" };
            this.dataGridView.DefaultRowHeight = 22;
            this.dataGridView.Dock = DockStyle.Fill;
            this.dataGridView.EnableServiceButton = false;
            this.dataGridView.ExcludedControlColumns = new string[] { "" };
            this.dataGridView.Location = new Point( 0, 25 );
            this.dataGridView.MemoButton.ToolTip.CloseOnTimer = true;
            this.dataGridView.MemoButton.ToolTip.Padding = new Padding( 1 );
            this.dataGridView.MemoButton.ToolTip.Size = new Size( 2, 3 );
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new Size( 646, 312 );
            this.dataGridView.TabIndex = 1;
            this.dataGridView.ViewStyle.CellFont = new Font( "Microsoft Sans Serif", 8.25F );
            this.dataGridView.ViewStyle.ColumnHeaderTextAlign = RsDataGridViewColumnHeaderTextAlign.Center;
            this.dataGridView.ViewStyle.HeaderCellFont = new Font( "Microsoft Sans Serif", 8.25F );
            this.dataGridView.RowEnter += new DataGridViewCellEventHandler( this.rsDataGridView1_RowEnter );
            // 
            // rsToolStrip1
            // 
            this.rsToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.rsToolStrip1.Items.AddRange( new ToolStripItem[] {
                this.mnuAddNew,
                this.mnuEdit,
                this.mnuUp,
                this.mnuDown,
                this.toolStripSeparator3,
                this.mnuDelete,
                this.toolStripSeparator2,
                this.mnuHelp,
                this.mnuClose} );
            this.rsToolStrip1.Location = new Point( 0, 0 );
            this.rsToolStrip1.Name = "rsToolStrip1";
            this.rsToolStrip1.Size = new Size( 646, 25 );
            this.rsToolStrip1.TabIndex = 2;
            this.rsToolStrip1.Text = "rsToolStrip1";
            // 
            // mnuAddNew
            // 
            this.mnuAddNew.AutoToolTip = false;
            this.mnuAddNew.Enabled = false;
            this.mnuAddNew.Image = Properties.Resources.add;
            this.mnuAddNew.ImageTransparentColor = Color.Magenta;
            this.mnuAddNew.Name = "mnuAddNew";
            this.mnuAddNew.Size = new Size( 77, 22 );
            this.mnuAddNew.Text = "Добавить";
            addNewToolTip.Caption = "Добавить";
            addNewToolTip.CloseOnTimer = true;
            addNewToolTip.Image = Properties.Resources.add;
            addNewToolTip.Size = new Size( 153, 40 );
            addNewToolTip.Text = "Добавить новый диапазон.";
            this.rsToolStripToolTip1.SetToolTip( this.mnuAddNew, addNewToolTip );
            this.mnuAddNew.Click += new EventHandler( this.mnuAddNew_Click );
            // 
            // mnuEdit
            // 
            this.mnuEdit.AutoToolTip = false;
            this.mnuEdit.Enabled = false;
            this.mnuEdit.Image = Properties.Resources.EditTableHS;
            this.mnuEdit.ImageTransparentColor = Color.Magenta;
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new Size( 106, 22 );
            this.mnuEdit.Text = "Редактировать";
            editToolTip.Caption = "Редактировать";
            editToolTip.CloseOnTimer = true;
            editToolTip.Image = Properties.Resources.EditTableHS;
            editToolTip.Size = new Size( 147, 40 );
            editToolTip.Text = "Редактировать диапазон.";
            this.rsToolStripToolTip1.SetToolTip( this.mnuEdit, editToolTip );
            this.mnuEdit.Click += new EventHandler( this.mnuEdit_Click );
            // 
            // mnuUp
            // 
            this.mnuUp.AutoToolTip = false;
            this.mnuUp.Enabled = false;
            this.mnuUp.Image = Properties.Resources.navigate_up;
            this.mnuUp.ImageTransparentColor = Color.Magenta;
            this.mnuUp.Name = "mnuUp";
            this.mnuUp.Size = new Size( 57, 22 );
            this.mnuUp.Text = "Вверх";
            upToolTip.Caption = "Вверх";
            upToolTip.CloseOnTimer = true;
            upToolTip.Image = Properties.Resources.navigate_up;
            upToolTip.Size = new Size( 167, 40 );
            upToolTip.Text = "Переместить диапазон вверх.";
            this.rsToolStripToolTip1.SetToolTip( this.mnuUp, upToolTip );
            this.mnuUp.Click += new EventHandler( this.mnuUp_Click );
            // 
            // mnuDown
            // 
            this.mnuDown.AutoToolTip = false;
            this.mnuDown.Enabled = false;
            this.mnuDown.Image = Properties.Resources.navigate_down;
            this.mnuDown.ImageTransparentColor = Color.Magenta;
            this.mnuDown.Name = "mnuDown";
            this.mnuDown.Size = new Size( 50, 22 );
            this.mnuDown.Text = "Вниз";
            downToolTip.Caption = "Вниз";
            downToolTip.CloseOnTimer = true;
            downToolTip.Image = Properties.Resources.navigate_down;
            downToolTip.Size = new Size( 160, 40 );
            downToolTip.Text = "Переместить диапазон вниз.";
            this.rsToolStripToolTip1.SetToolTip( this.mnuDown, downToolTip );
            this.mnuDown.Click += new EventHandler( this.mnuDown_Click );
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size( 6, 25 );
            // 
            // mnuDelete
            // 
            this.mnuDelete.AutoToolTip = false;
            this.mnuDelete.Enabled = false;
            this.mnuDelete.Image = Properties.Resources.DeleteHS;
            this.mnuDelete.ImageTransparentColor = Color.Magenta;
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new Size( 71, 22 );
            this.mnuDelete.Text = "Удалить";
            deleteToolTip.Caption = "Удалить";
            deleteToolTip.CloseOnTimer = true;
            deleteToolTip.Image = Properties.Resources.DeleteHS;
            deleteToolTip.Size = new Size( 112, 40 );
            deleteToolTip.Text = "Удалить диапазон.";
            this.rsToolStripToolTip1.SetToolTip( this.mnuDelete, deleteToolTip );
            this.mnuDelete.Click += new EventHandler( this.mnuDelete_Click );
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size( 6, 25 );
            // 
            // mnuHelp
            // 
            this.mnuHelp.AutoToolTip = false;
            this.mnuHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.mnuHelp.Image = Properties.Resources.help;
            this.mnuHelp.ImageTransparentColor = Color.Magenta;
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new Size( 23, 22 );
            this.mnuHelp.Text = "Справка";
            helpToolTip.Caption = "Справка";
            helpToolTip.CloseOnTimer = true;
            helpToolTip.Image = Properties.Resources.help;
            helpToolTip.Size = new Size( 92, 40 );
            helpToolTip.Text = "Вызов справки.";
            this.rsToolStripToolTip1.SetToolTip( this.mnuHelp, helpToolTip );
            this.mnuHelp.Click += new EventHandler( this.mnuHelp_Click );
            // 
            // mnuClose
            // 
            this.mnuClose.AutoToolTip = false;
            this.mnuClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.mnuClose.ImageTransparentColor = Color.Magenta;
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new Size( 55, 22 );
            this.mnuClose.Text = "Закрыть";
            closeToolTip.Caption = "Закрыть";
            closeToolTip.CloseOnTimer = true;
            closeToolTip.Size = new Size( 88, 33 );
            closeToolTip.Text = "Закрыть окно.";
            this.rsToolStripToolTip1.SetToolTip( this.mnuClose, closeToolTip );
            this.mnuClose.Click += new EventHandler( this.mnuClose_Click );
            // 
            // rsPanel1
            // 
            this.rsPanel1.Controls.Add( this.rsComboBox1 );
            this.rsPanel1.Controls.Add( this.rsLabel12 );
            this.rsPanel1.Controls.Add( this.rsLabel11 );
            this.rsPanel1.Controls.Add( this.rsButton3 );
            this.rsPanel1.Controls.Add( this.pictureBox1 );
            this.rsPanel1.Controls.Add( this.rsBevel1 );
            this.rsPanel1.Controls.Add( this.rsLabel10 );
            this.rsPanel1.Controls.Add( this.textAM );
            this.rsPanel1.Controls.Add( this.textFM );
            this.rsPanel1.Controls.Add( this.textDIG );
            this.rsPanel1.Controls.Add( this.textSSB );
            this.rsPanel1.Controls.Add( this.textCW );
            this.rsPanel1.Controls.Add( this.rsLabel9 );
            this.rsPanel1.Controls.Add( this.rsLabel8 );
            this.rsPanel1.Controls.Add( this.rsLabel7 );
            this.rsPanel1.Controls.Add( this.rsLabel6 );
            this.rsPanel1.Controls.Add( this.rsLabel5 );
            this.rsPanel1.Controls.Add( this.rsLabel4 );
            this.rsPanel1.Controls.Add( this.textEnd );
            this.rsPanel1.Controls.Add( this.rsLabel3 );
            this.rsPanel1.Controls.Add( this.textBegin );
            this.rsPanel1.Controls.Add( this.rsLabel2 );
            this.rsPanel1.Controls.Add( this.textBandName );
            this.rsPanel1.Controls.Add( this.rsLabel1 );
            this.rsPanel1.Controls.Add( this.cancelButton );
            this.rsPanel1.Controls.Add( this.okButton );
            this.rsPanel1.Dock = DockStyle.Fill;
            this.rsPanel1.Location = new Point( 0, 25 );
            this.rsPanel1.Name = "rsPanel1";
            this.rsPanel1.Size = new Size( 646, 312 );
            this.rsPanel1.TabIndex = 3;
            this.rsPanel1.TabStop = false;
            this.rsPanel1.ToolTip.CloseOnTimer = true;
            this.rsPanel1.ToolTip.Size = new Size( 6, 7 );
            this.rsPanel1.Visible = false;
            // 
            // rsComboBox1
            // 
            this.rsComboBox1.BackColor = SystemColors.Window;
            this.rsComboBox1.ButtonToolTip.CloseOnTimer = true;
            this.rsComboBox1.ButtonToolTip.Size = new Size( 6, 7 );
            this.rsComboBox1.Cursor = Cursors.Default;
            this.rsComboBox1.DropDownStyle = RsDropDownStyle.DropDownList;
            this.rsComboBox1.ItemIndex = 0;
            this.rsComboBox1.Items.AddRange( new object[] {
                "None",
                "LSB",
                "USB"} );
            this.rsComboBox1.Location = new Point( 480, 224 );
            this.rsComboBox1.Name = "rsComboBox1";
            this.rsComboBox1.Size = new Size( 152, 22 );
            this.rsComboBox1.TabIndex = 8;
            this.rsComboBox1.Text = "None";
            this.rsComboBox1.ToolTip.CloseOnTimer = true;
            this.rsComboBox1.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel12
            // 
            this.rsLabel12.Location = new Point( 480, 208 );
            this.rsLabel12.Name = "rsLabel12";
            this.rsLabel12.Size = new Size( 92, 13 );
            this.rsLabel12.Text = "Боковая полоса:";
            this.rsLabel12.ToolTip.CloseOnTimer = true;
            this.rsLabel12.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel11
            // 
            this.rsLabel11.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 204 ) ) );
            this.rsLabel11.Location = new Point( 8, 4 );
            this.rsLabel11.Name = "rsLabel11";
            this.rsLabel11.Size = new Size( 32, 16 );
            this.rsLabel11.Text = "###";
            this.rsLabel11.ToolTip.CloseOnTimer = true;
            this.rsLabel11.ToolTip.Size = new Size( 6, 7 );
            this.rsLabel11.UseVisualStyle = false;
            // 
            // rsButton3
            // 
            this.rsButton3.BorderColor = Color.DimGray;
            this.rsButton3.Location = new Point( 312, 280 );
            this.rsButton3.Name = "rsButton3";
            this.rsButton3.Rounded = true;
            this.rsButton3.Size = new Size( 152, 24 );
            this.rsButton3.SplitToolTip.CloseOnTimer = true;
            this.rsButton3.SplitToolTip.Size = new Size( 6, 7 );
            this.rsButton3.TabIndex = 11;
            this.rsButton3.Text = "Сохранить и продолжить";
            this.rsButton3.ToolTip.CloseOnTimer = true;
            this.rsButton3.ToolTip.Size = new Size( 222, 33 );
            this.rsButton3.ToolTip.Text = "Сохранить все изменения и продолжить добавлять новые диапазоны.";
            this.rsButton3.Click += new EventHandler( this.rsButton3_Click );
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.info;
            this.pictureBox1.Location = new Point( 8, 32 );
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size( 64, 64 );
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // rsBevel1
            // 
            this.rsBevel1.Location = new Point( -64, 264 );
            this.rsBevel1.Name = "rsBevel1";
            this.rsBevel1.Shape = BevelShape.TopLine;
            this.rsBevel1.Size = new Size( 776, 8 );
            // 
            // rsLabel10
            // 
            this.rsLabel10.AutoSize = false;
            this.rsLabel10.Location = new Point( 80, 32 );
            this.rsLabel10.Name = "rsLabel10";
            this.rsLabel10.Size = new Size( 224, 64 );
            this.rsLabel10.Text = "Название диапазона должно вводиться в МГц, и иметь целое или дробное значение. Например, 1.8 или 14. Начало и конец диапазона вводится в кГц.";
            this.rsLabel10.TextAlign = ContentAlignment.TopLeft;
            this.rsLabel10.ToolTip.CloseOnTimer = true;
            this.rsLabel10.ToolTip.Size = new Size( 6, 7 );
            this.rsLabel10.WordWrap = true;
            // 
            // textAM
            // 
            this.textAM.Location = new Point( 480, 176 );
            this.textAM.Name = "textAM";
            this.textAM.Size = new Size( 152, 22 );
            this.textAM.TabIndex = 7;
            this.textAM.ToolTip.CloseOnTimer = true;
            this.textAM.ToolTip.Size = new Size( 6, 7 );
            this.textAM.KeyPress += new KeyPressEventHandler( this.BandScope_KeyPress );
            // 
            // textFM
            // 
            this.textFM.Location = new Point( 480, 128 );
            this.textFM.Name = "textFM";
            this.textFM.Size = new Size( 152, 22 );
            this.textFM.TabIndex = 6;
            this.textFM.ToolTip.CloseOnTimer = true;
            this.textFM.ToolTip.Size = new Size( 6, 7 );
            this.textFM.KeyPress += new KeyPressEventHandler( this.BandScope_KeyPress );
            // 
            // textDIG
            // 
            this.textDIG.Location = new Point( 312, 176 );
            this.textDIG.Name = "textDIG";
            this.textDIG.Size = new Size( 152, 22 );
            this.textDIG.TabIndex = 4;
            this.textDIG.ToolTip.CloseOnTimer = true;
            this.textDIG.ToolTip.Size = new Size( 6, 7 );
            this.textDIG.KeyPress += new KeyPressEventHandler( this.BandScope_KeyPress );
            // 
            // textSSB
            // 
            this.textSSB.Location = new Point( 312, 224 );
            this.textSSB.Name = "textSSB";
            this.textSSB.Size = new Size( 152, 22 );
            this.textSSB.TabIndex = 5;
            this.textSSB.ToolTip.CloseOnTimer = true;
            this.textSSB.ToolTip.Size = new Size( 6, 7 );
            this.textSSB.KeyPress += new KeyPressEventHandler( this.BandScope_KeyPress );
            // 
            // textCW
            // 
            this.textCW.Location = new Point( 312, 128 );
            this.textCW.Name = "textCW";
            this.textCW.Size = new Size( 152, 22 );
            this.textCW.TabIndex = 3;
            this.textCW.ToolTip.CloseOnTimer = true;
            this.textCW.ToolTip.Size = new Size( 6, 7 );
            this.textCW.KeyPress += new KeyPressEventHandler( this.BandScope_KeyPress );
            // 
            // rsLabel9
            // 
            this.rsLabel9.Location = new Point( 480, 160 );
            this.rsLabel9.Name = "rsLabel9";
            this.rsLabel9.Size = new Size( 98, 13 );
            this.rsLabel9.Text = "AM - участки, кГц:";
            this.rsLabel9.ToolTip.CloseOnTimer = true;
            this.rsLabel9.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel8
            // 
            this.rsLabel8.Location = new Point( 480, 112 );
            this.rsLabel8.Name = "rsLabel8";
            this.rsLabel8.Size = new Size( 97, 13 );
            this.rsLabel8.Text = "FM - участки, кГц:";
            this.rsLabel8.ToolTip.CloseOnTimer = true;
            this.rsLabel8.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel7
            // 
            this.rsLabel7.Location = new Point( 312, 160 );
            this.rsLabel7.Name = "rsLabel7";
            this.rsLabel7.Size = new Size( 101, 13 );
            this.rsLabel7.Text = "DIG - участки, кГц:";
            this.rsLabel7.ToolTip.CloseOnTimer = true;
            this.rsLabel7.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel6
            // 
            this.rsLabel6.Location = new Point( 312, 208 );
            this.rsLabel6.Name = "rsLabel6";
            this.rsLabel6.Size = new Size( 103, 13 );
            this.rsLabel6.Text = "SSB - участки, кГц:";
            this.rsLabel6.ToolTip.CloseOnTimer = true;
            this.rsLabel6.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel5
            // 
            this.rsLabel5.Location = new Point( 312, 112 );
            this.rsLabel5.Name = "rsLabel5";
            this.rsLabel5.Size = new Size( 100, 13 );
            this.rsLabel5.Text = "CW - участки, кГц:";
            this.rsLabel5.ToolTip.CloseOnTimer = true;
            this.rsLabel5.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel4
            // 
            this.rsLabel4.AutoSize = false;
            this.rsLabel4.Location = new Point( 312, 32 );
            this.rsLabel4.Name = "rsLabel4";
            this.rsLabel4.Size = new Size( 320, 72 );
            this.rsLabel4.Text = resources.GetString( "rsLabel4.Text" );
            this.rsLabel4.TextAlign = ContentAlignment.TopLeft;
            this.rsLabel4.ToolTip.CloseOnTimer = true;
            this.rsLabel4.ToolTip.Size = new Size( 6, 7 );
            this.rsLabel4.WordWrap = true;
            // 
            // textEnd
            // 
            this.textEnd.InputMode = RsTextBoxInputMode.Integer;
            this.textEnd.Location = new Point( 152, 224 );
            this.textEnd.Name = "textEnd";
            this.textEnd.Size = new Size( 104, 22 );
            this.textEnd.TabIndex = 2;
            this.textEnd.ToolTip.CloseOnTimer = true;
            this.textEnd.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel3
            // 
            this.rsLabel3.Location = new Point( 8, 232 );
            this.rsLabel3.Name = "rsLabel3";
            this.rsLabel3.Size = new Size( 122, 13 );
            this.rsLabel3.Text = "Конец диапазона, кГц:";
            this.rsLabel3.ToolTip.CloseOnTimer = true;
            this.rsLabel3.ToolTip.Size = new Size( 6, 7 );
            // 
            // textBegin
            // 
            this.textBegin.InputMode = RsTextBoxInputMode.Integer;
            this.textBegin.Location = new Point( 152, 176 );
            this.textBegin.Name = "textBegin";
            this.textBegin.Size = new Size( 104, 22 );
            this.textBegin.TabIndex = 1;
            this.textBegin.ToolTip.CloseOnTimer = true;
            this.textBegin.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel2
            // 
            this.rsLabel2.Location = new Point( 8, 184 );
            this.rsLabel2.Name = "rsLabel2";
            this.rsLabel2.Size = new Size( 128, 13 );
            this.rsLabel2.Text = "Начало диапазона, кГц:";
            this.rsLabel2.ToolTip.CloseOnTimer = true;
            this.rsLabel2.ToolTip.Size = new Size( 6, 7 );
            // 
            // textBandName
            // 
            this.textBandName.DecimalSeparator = '.';
            this.textBandName.InputMode = RsTextBoxInputMode.Decimal;
            this.textBandName.Location = new Point( 152, 128 );
            this.textBandName.Name = "textBandName";
            this.textBandName.Size = new Size( 104, 22 );
            this.textBandName.TabIndex = 0;
            this.textBandName.ToolTip.CloseOnTimer = true;
            this.textBandName.ToolTip.Size = new Size( 6, 7 );
            // 
            // rsLabel1
            // 
            this.rsLabel1.Location = new Point( 8, 136 );
            this.rsLabel1.Name = "rsLabel1";
            this.rsLabel1.Size = new Size( 117, 13 );
            this.rsLabel1.Text = "Название диапазона:";
            this.rsLabel1.ToolTip.CloseOnTimer = true;
            this.rsLabel1.ToolTip.Size = new Size( 6, 7 );
            // 
            // cancelButton
            // 
            this.cancelButton.BorderColor = Color.DimGray;
            this.cancelButton.Location = new Point( 560, 280 );
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Rounded = true;
            this.cancelButton.Size = new Size( 72, 24 );
            this.cancelButton.SplitToolTip.CloseOnTimer = true;
            this.cancelButton.SplitToolTip.Size = new Size( 6, 7 );
            this.cancelButton.TabIndex = 10;
            this.cancelButton.Text = "Отм&ена";
            this.cancelButton.ToolTip.CloseOnTimer = true;
            this.cancelButton.ToolTip.Size = new Size( 253, 33 );
            this.cancelButton.ToolTip.Text = "Перейти в таблицу редактора без сохранения изменений.";
            this.cancelButton.Click += new EventHandler( this.cancelButton_Click );
            // 
            // okButton
            // 
            this.okButton.BorderColor = Color.DimGray;
            this.okButton.Location = new Point( 480, 280 );
            this.okButton.Name = "okButton";
            this.okButton.Rounded = true;
            this.okButton.Size = new Size( 72, 24 );
            this.okButton.SplitToolTip.CloseOnTimer = true;
            this.okButton.SplitToolTip.Size = new Size( 6, 7 );
            this.okButton.TabIndex = 9;
            this.okButton.Text = "&ОК";
            this.okButton.ToolTip.CloseOnTimer = true;
            this.okButton.ToolTip.Size = new Size( 255, 33 );
            this.okButton.ToolTip.Text = "Сохранить все изменения и перейти в таблицу редактора.";
            this.okButton.Click += new EventHandler( this.okButton_Click );
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.FileName = "BandsPlan.xml";
            this.saveFileDialog1.Filter = "XML-файлы|*.xml";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "XML-файлы|*.xml";
            // 
            // BandsEditorForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size( 646, 337 );
            this.Controls.Add( this.rsPanel1 );
            this.Controls.Add( this.dataGridView );
            this.Controls.Add( this.rsToolStrip1 );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BandsEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Редактор частотного плана диапазонов";
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView ) ).EndInit();
            this.rsToolStrip1.ResumeLayout( false );
            this.rsToolStrip1.PerformLayout();
            this.rsPanel1.ResumeLayout( false );
            this.rsPanel1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.rsComboBox1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.rsToolStripToolTip1 ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        /// <summary>
        /// Handles the mnuClose click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuClose_Click( object sender, EventArgs e )
        {
            Close();
        }

        /// <summary>
        /// Handles the mnuHelp click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuHelp_Click( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// Handles the mnuDelete click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuDelete_Click( object sender, EventArgs e )
        {
            // The default button is No, so pressing Enter at the prompt does not delete.
            if ( MsgBox.Show( this, Strings.BandsPlanDeletePromt, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
            {
                DataSources.BandsPlan.DeleteRow( 
                    dataGridView.CurrentDataRowIndex, false );

                // Edit and Delete are turned off once the plan has no rows left.
                mnuDelete.Enabled = mnuEdit.Enabled = !( DataSources.BandsPlan.RowCount == 0 );
            }
        }

        /// <summary>
        /// Handles the mnuEdit click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuEdit_Click( object sender, EventArgs e )
        {
            // Edit mode hides "save and continue" and shows the edit caption.
            this.rsLabel11.Text = Strings.BandsPlanEdit;
            rsButton3.Visible = false;

            fIsEditing = true;
            // Row layout read here: 0 is the name (string), 1 and 2 are begin and end (int), 3 to
            // 7 are CW, DIG, SSB, FM, AM (string), and 8 is the Sideband. A cast throws if the
            // stored types differ.
            object[] rowData = DataSources.BandsPlan.GetRowData( 
                dataGridView.CurrentDataRowIndex );

            // Переносим данные в поля
            this.textBandName.Text = (string)rowData[0];
            this.textBegin.Text = ( (int)rowData[1] ).ToString();
            this.textEnd.Text = ( (int)rowData[2] ).ToString();
            this.textCW.Text = ( (string)rowData[3] );
            this.textDIG.Text = ( (string)rowData[4] );
            this.textSSB.Text = ( (string)rowData[5] );
            this.textFM.Text = ( (string)rowData[6] );
            this.textAM.Text = ( (string)rowData[7] );
            // The Sideband value becomes the combo index, so each enum value must equal its item's
            // position.
            this.rsComboBox1.ItemIndex = ( (int)(Sideband)rowData[8] );

            // Every toolbar button that acts on rows is disabled while the panel is open, so the
            // selected row cannot change under the edit.
            mnuEdit.Enabled = mnuAddNew.Enabled = 
                mnuUp.Enabled = mnuDown.Enabled = mnuDelete.Enabled = false;

            rsPanel1.ShowWithAnimation(
                RsPanel.AnimateWindowFlags.Center, 200 );

            this.textBandName.Focus();
        }

        /// <summary>
        /// Handles the mnuAddNew click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuAddNew_Click( object sender, EventArgs e )
        {
            // Add mode shows "save and continue" and starts from empty fields with sideband
            // "None".
            this.rsLabel11.Text = Strings.BandsPlanAdd;
            rsButton3.Visible = true;
            fIsEditing = false;
            ClearFields();

            mnuEdit.Enabled = mnuAddNew.Enabled = 
                mnuUp.Enabled = mnuDown.Enabled = 
                    mnuDelete.Enabled = false;

            rsPanel1.ShowWithAnimation(
                RsPanel.AnimateWindowFlags.Center, 200 );

            this.textBandName.Focus();
        }

        /// <summary>
        /// Handles the cancelButton click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cancelButton_Click( object sender, EventArgs e )
        {
            ClearFields();

            // Returns to the grid without writing anything, then recomputes the button states as
            // Save does.
            rsPanel1.HideWithAnimation(
                RsPanel.AnimateWindowFlags.Blend, 200 );

            mnuAddNew.Enabled = true;
            mnuDelete.Enabled = mnuEdit.Enabled =
                !( DataSources.BandsPlan.RowCount == 0 );

            // Passes -1 when the grid has no current row.
            UpDownEnabled( dataGridView.CurrentRow != null ? dataGridView.CurrentRow.Index : -1 );
        }

        /// <summary>
        /// Handles the okButton click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void okButton_Click( object sender, EventArgs e )
        {
            // Saves and closes the panel.
            Save();
        }

        /// <summary>
        /// Handles the rsButton3 click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rsButton3_Click( object sender, EventArgs e )
        {
            // Saves, keeps the panel open and clears the fields for the next band.
            Save( false );
        }

        /// <summary>
        /// Handles the mnuUp click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuUp_Click( object sender, EventArgs e )
        {
            // mnuUp is enabled only when the row index is above 0, so the target index is never
            // negative. The grid selection moves with the row.
            int rowIndex = dataGridView.CurrentDataRowIndex;
            DataSources.BandsPlan.MoveRowUp( rowIndex );
            dataGridView.GoToRow( rowIndex - 1 );
        }
        
        /// <summary>
        /// Handles the mnuDown click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuDown_Click( object sender, EventArgs e )
        {
            // mnuDown is enabled only when the row is not the last one, so rowIndex + 1 stays
            // inside the grid.
            int rowIndex = dataGridView.CurrentDataRowIndex;
            DataSources.BandsPlan.MoveRowDown( rowIndex );
            dataGridView.GoToRow( rowIndex + 1 );
        }

        /// <summary>
        /// Handles the dataGridView RowEnter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rsDataGridView1_RowEnter( object sender, DataGridViewCellEventArgs e )
        {
            // RowEnter supplies the newly entered row's index, so Up and Down follow the
            // selection.
            UpDownEnabled( e.RowIndex );
        }


        /// <summary>
        /// Key filter for the CW, DIG, SSB, FM and AM segment fields. Digits, ';', '-' and control
        /// character 8 (backspace) pass unchanged.
        /// </summary>
        void BandScope_KeyPress( object sender, KeyPressEventArgs e )
        {
            if ( Char.IsDigit( e.KeyChar  )  ||  
                e.KeyChar == ';'  ||  
                e.KeyChar == '-'  ||  
                e.KeyChar == 8 )
                return;

            else
            if ( e.KeyChar == 1078 || e.KeyChar == 1046 )
            {
                // The two character codes 1078 and 1046 are replaced with ';' rather than
                // rejected. Any other key is marked handled and therefore dropped.
                e.KeyChar = ';';
            }
            else e.Handled = true;
        }

        #endregion

        #region Ctor
        /// <summary>
        /// Создает новый экземпляр редактора плана частот диапазонов.
        /// </summary>
        public BandsEditorForm()
        {
            InitializeComponent();

            // Without an open plan the form still shows, but the grid stays unbound and only Help
            // and Close stay usable.
            if ( !DataSources.BandsPlan.IsOpen )
                return;

            this.mnuAddNew.Enabled = true;
            this.dataGridView.DataSource = DataSources.BandsPlan.DataSource;

            // Assumes the bound source exposes at least nine columns (indexes 0 to 8), matching
            // the GetRowData layout. Otherwise the indexer throws.
            this.dataGridView.Columns[0].Width = 65;
            this.dataGridView.Columns[1].Width = 58;
            this.dataGridView.Columns[2].Width = 58;
            this.dataGridView.Columns[8].Width = 35;

            for ( int i = 3; i < 8; i++ )
                this.dataGridView.Columns[i].Width = 80;

            // Edit and Delete start enabled only if the plan already has rows.
            mnuDelete.Enabled = mnuEdit.Enabled = 
                !( DataSources.BandsPlan.RowCount == 0 );
        }
        #endregion

        #region Methods
        /// <summary>
        /// Очищает поля ввода формы.
        /// </summary>
        void ClearFields()
        {
            this.textBandName.Text = this.textBegin.Text = this.textEnd.Text =
            this.textCW.Text = this.textSSB.Text = this.textDIG.Text =
            this.textFM.Text = this.textAM.Text = string.Empty;

            // Index 0 is "None".
            this.rsComboBox1.ItemIndex = 0;
        }

        /// <summary>
        /// Включает-выключает кноки управления перемещением строк в таблице.
        /// </summary>
        /// <param name="rowIndex">Позиция строки.</param>
        void UpDownEnabled( int rowIndex )
        {
            // Example with 5 rows: at rowIndex 0, Up is off and Down is on. At rowIndex 4, Up is
            // on and Down is off (4 >= 5 - 1). With an empty plan, both are off.
            bool state = !(DataSources.BandsPlan.RowCount == 0);
            mnuUp.Enabled = ( rowIndex > 0 ) ? state : false;
            mnuDown.Enabled = ( rowIndex >= this.dataGridView.Rows.Count - 1 ) ? false : state;
        }

        /// <summary>
        /// Applies the current change and exits from editor
        /// </summary>
        /// <param name="closed">If true, the current editor will be closed on operation</param>
        void Save( bool closed = true )
        {
            // These flags record which required field was empty, so the catch block can move focus
            // to it.
            bool isBandEmpty = false;
            bool isBeginEmpty = false;
            bool isEndEmpty = false;

            #region Проверка
            // Validation errors, FormatException or OverflowException from int.Parse, and any
            // failure inside BandsPlan all reach the same catch. Only the three empty-field cases
            // move focus.
            try
            {
                if ( string.IsNullOrWhiteSpace( this.textBandName.Text ) )
                {
                    isBandEmpty = true;
                    throw new ApplicationException( Strings.BandsPlanNoBand );
                }

                if ( string.IsNullOrWhiteSpace( this.textBegin.Text ) )
                {
                    isBeginEmpty = true;
                    throw new ApplicationException( Strings.BandsPlanNoBegin );
                }

                if ( string.IsNullOrWhiteSpace( this.textEnd.Text ) )
                {
                    isEndEmpty = true;
                    throw new ApplicationException( Strings.BandsPlanNoEnd );
                }
                #endregion

                if ( fIsEditing )
                {
                    // Updates at the grid's CurrentRow.Index. The argument order here is CW, SSB,
                    // DIG, FM, AM, unlike the CW, DIG, SSB order used by GetRowData.
                    DataSources.BandsPlan.EditRow( this.dataGridView.CurrentRow.Index, this.textBandName.Text,
                        int.Parse( this.textBegin.Text ), int.Parse( this.textEnd.Text ), this.textCW.Text, this.textSSB.Text,
                        this.textDIG.Text, this.textFM.Text, this.textAM.Text, (Sideband) this.rsComboBox1.ItemIndex );
                }
                else
                {
                    DataSources.BandsPlan.AddNewRow( this.textBandName.Text, int.Parse( this.textBegin.Text ), int.Parse( this.textEnd.Text ),
                        this.textCW.Text, this.textSSB.Text, this.textDIG.Text, this.textFM.Text, this.textAM.Text, (Sideband) this.rsComboBox1.ItemIndex );

                    // Selects the last grid row, where the new band is expected to appear after
                    // AddNewRow.
                    this.dataGridView.GoToLastRow();
                    // When the panel stays open (closed is false), Edit and Delete stay disabled.
                    // When it closes, they are recomputed again below.
                    this.mnuEdit.Enabled = this.mnuDelete.Enabled = closed;
                }

                if ( closed )
                {
                    this.rsPanel1.HideWithAnimation( RsPanel.AnimateWindowFlags.Blend, 200 );

                    this.mnuAddNew.Enabled = true;
                    this.mnuEdit.Enabled = this.mnuDelete.Enabled = 
                        !( DataSources.BandsPlan.RowCount == 0 );

                    // Uses the current row after the add or edit. For an add, that is the last row
                    // selected above.
                    UpDownEnabled( this.dataGridView.CurrentRow.Index );
                }
                else ClearFields();

            }
            catch ( Exception exception )
            {
                // Shows the exception message. The panel stays open with the entered values so the
                // user can correct them.
                MsgBox.Show( this, exception.Message, MessageBoxIcon.Error );

                if ( isBandEmpty ) this.textBandName.Focus();
                if ( isBeginEmpty ) this.textBegin.Focus();
                if ( isEndEmpty ) this.textEnd.Focus();
            }
        }
        #endregion
    }
}
