// Stand-in for the vendor's control library (RsDesign.Controls.Data): the print preview of
// RsDataGridView, the printed pages one under another, standing in for a printer.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RsDesign.Controls.Data
{
    /// <summary>
    /// Окно предварительного просмотра печати таблицы.
    /// </summary>
    internal class RsPrintPreviewForm : Form
    {
        private Panel fPagesPanel;

        /// <summary>
        /// Создаёт окно со страницами pages.
        /// </summary>
        public RsPrintPreviewForm(IList<Image> pages)
        {
            InitializeComponent();
            int y = 8;
            foreach (Image page in pages)
            {
                var box = new PictureBox();
                box.Image = page;
                box.SizeMode = PictureBoxSizeMode.AutoSize;
                box.BorderStyle = BorderStyle.FixedSingle;
                box.Location = new Point(8, y);
                fPagesPanel.Controls.Add(box);
                y += page.Height + 8;
            }
        }

        private void InitializeComponent()
        {
            this.fPagesPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // fPagesPanel
            // 
            this.fPagesPanel.AutoScroll = true;
            this.fPagesPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.fPagesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fPagesPanel.Name = "fPagesPanel";
            // 
            // RsPrintPreviewForm
            // 
            this.ClientSize = new System.Drawing.Size(870, 600);
            this.Controls.Add(this.fPagesPanel);
            this.MinimizeBox = false;
            this.Name = "RsPrintPreviewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Предварительный просмотр";
            this.ResumeLayout(false);
        }
    }
}
