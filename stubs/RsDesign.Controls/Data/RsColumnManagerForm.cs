// Stand-in for the vendor's control library (RsDesign.Controls.Data): the column manager dialog of
// RsDataGridView, a checked list of the grid's columns.
using System.Windows.Forms;

namespace RsDesign.Controls.Data
{
    /// <summary>
    /// Диалог выбора видимых столбцов таблицы.
    /// </summary>
    internal class RsColumnManagerForm : Form
    {
        private CheckedListBox fColumns;
        private Button fOkButton;
        private Button fCancelButton;

        /// <summary>
        /// Создаёт диалог.
        /// </summary>
        public RsColumnManagerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Список столбцов; отмеченные видимы.
        /// </summary>
        public CheckedListBox Columns
        {
            get { return fColumns; }
        }

        private void InitializeComponent()
        {
            this.fColumns = new System.Windows.Forms.CheckedListBox();
            this.fOkButton = new System.Windows.Forms.Button();
            this.fCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // fColumns
            // 
            this.fColumns.CheckOnClick = true;
            this.fColumns.IntegralHeight = false;
            this.fColumns.Location = new System.Drawing.Point(8, 8);
            this.fColumns.Name = "fColumns";
            this.fColumns.Size = new System.Drawing.Size(224, 232);
            this.fColumns.TabIndex = 0;
            // 
            // fOkButton
            // 
            this.fOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.fOkButton.Location = new System.Drawing.Point(76, 248);
            this.fOkButton.Name = "fOkButton";
            this.fOkButton.Size = new System.Drawing.Size(75, 24);
            this.fOkButton.TabIndex = 1;
            this.fOkButton.Text = "ОК";
            // 
            // fCancelButton
            // 
            this.fCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.fCancelButton.Location = new System.Drawing.Point(157, 248);
            this.fCancelButton.Name = "fCancelButton";
            this.fCancelButton.Size = new System.Drawing.Size(75, 24);
            this.fCancelButton.TabIndex = 2;
            this.fCancelButton.Text = "Отмена";
            // 
            // RsColumnManagerForm
            // 
            this.AcceptButton = this.fOkButton;
            this.CancelButton = this.fCancelButton;
            this.ClientSize = new System.Drawing.Size(240, 280);
            this.Controls.Add(this.fColumns);
            this.Controls.Add(this.fOkButton);
            this.Controls.Add(this.fCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RsColumnManagerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Столбцы таблицы";
            this.ResumeLayout(false);
        }
    }
}
