/*
 * Hosts the log grid in a docking form and passes toolbar and menu clicks straight to the grid's
 * own delete, navigation, print and column manager operations. The filter and search buttons open
 * popup windows just below the toolbar. Each button stays checked until its popup's Closed handler
 * clears it. Selection changes keep the selected-count label and the print-selection item in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RsDesign.Controls.Popup;
using LoggerNET.Controls;
using LoggerNET.Core;
using LoggerNET.Resources;
using LoggerNET.DBCore;
using RsDesign.Controls.Data;

namespace LoggerNET.Forms
{
    /// <summary>
    /// Форма для работы с журналом радиолюбителя
    /// </summary>
    internal partial class LogForm : RsDesign.Controls.Docking.RsDockingForm
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// </summary>
        public LogForm()
        {
            // Must run first: it creates the components container that the next line hands to the
            // docking base class.
            InitializeComponent();
            this.Components = components;
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            rsDataGridView1.Delete();
        }

        private void mnuColumnManager_Click(object sender, EventArgs e)
        {
            rsDataGridView1.ShowColumnManager();
        }

        private void mnuFirstQSO_Click(object sender, EventArgs e)
        {
            rsDataGridView1.GoToFirstRow();
        }

        private void mnuLastQSO_Click(object sender, EventArgs e)
        {
            rsDataGridView1.GoToLastRow();
        }

        private void mnuPrintAll_Click(object sender, EventArgs e)
        {
            // The print-all item passes true and the print-selection item passes false.
            rsDataGridView1.Print(true);
        }

        private void mnuPrintSelect_Click(object sender, EventArgs e)
        {
            rsDataGridView1.Print(false);
        }

        private void rsDataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            int selectionCount = rsDataGridView1.SelectedRows.Count;
            // With zero selected rows the print-selection item is disabled. For example, 3
            // selected rows enable it and the status label shows 3 through the format string.
            mnuPrintSelect.Enabled = selectionCount != 0;
            statusSelQSOCount.Text = string.Format(Strings.StatusSelQSOCount, selectionCount);
        }

        private void mnuFilter_Click(object sender, EventArgs e)
        {
            // Set before Show so the button looks pressed while the popup is open;
            // filterPopupControl_Closed unchecks it.
            mnuFilter.Checked = true;
            filterPopupControl.Show(CalculatePopupWindowPos(mnuFilter));
        }

        private void mnuFind_Click(object sender, EventArgs e)
        {
            mnuFind.Checked = true;
            searchPopupControl.Show(CalculatePopupWindowPos(mnuFind));
        }

        /// <summary>
        /// Вычисляет положение экранное положение всплывающего окна относительно указанного элемента
        /// инструментальной панели
        /// </summary>
        /// <param name="toolItem">Элемент</param>
        private Point CalculatePopupWindowPos(ToolStripItem toolItem)
        {
            // X is the item's left edge within the tool strip, and Y is two pixels below the
            // strip's bottom. With Top 20 and Height 25, Y is 47 in form coordinates, which are
            // then converted to screen coordinates.
            return PointToScreen(new Point(toolItem.Bounds.Left, rsToolStrip1.Top + rsToolStrip1.Height + 2));
        }

        #region События формы
        private void LogForm_Load(object sender, EventArgs e)
        {
            // Every entry in the extra actions menu except the column manager and printing starts
            // disabled, and nothing shown turns them back on.
            foreach (ToolStripItem item in mnuService.DropDownItems)
                if (item != mnuColumnManager && item != mnuPrint) item.Enabled = false;
        }
        #endregion

        #region Popup Control

        private void searchPopupControl_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Undoes the pressed look set in mnuFind_Click when the search popup closes.
            mnuFind.Checked = false;
        }

        private void filterPopupControl_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            mnuFilter.Checked = false;
        }

        #endregion
    }
}
