/*
 * Shows the shared radio-station library in a read-only grid and lets the user add, edit, find,
 * delete and print records or tune the transceiver to one. The grid and the search control bind
 * the same library data source, and the library's RowAdded, DataChanged and DataLoaded events,
 * together with the grid's RowEnter, keep toolbar state and the record counter current. Adding and
 * editing go through a RadioLibEdit popup opened under the toolbar, and searching goes through a
 * DBSearch popup whose Complete event moves the grid to the found row. The grid layout is loaded
 * in OnLoad and saved on closing or after the column manager; library subscriptions made in the
 * constructor are removed in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RsDesign.Controls.Dialogs;
using RsDesign.Controls.Popup;
using RsDesign.Controls.Data;
using RsDesign.Controls.Docking;

using LoggerNET.DBCore;
using LoggerNET.Resources;

namespace LoggerNET.Forms
{
    internal partial class RadioLibForm : RsDockingForm
    {

        public RadioLibForm()
        {
            InitializeComponent();
            base.Components = components;

            // No RowSelectionChanged event has fired yet, so the selection counter starts at zero.
            statusRecordsSelect.Text = String.Format(Strings.RecordsSelect, 0);

            // Both controls share one data source, so the search runs over the same rows the grid
            // shows.
            dataGridView.DataSource = dbSearh.DataSource =
                DataSources.RadioStationsLiblary.DataSource;
            dataGridView.ExcludedControlColumns = new [] { DataSources.Guid };

            // These three subscriptions are undone in Dispose; DataLoaded reuses the DataChanged
            // handler because both only refresh menu state and the counter.
            DataSources.RadioStationsLiblary.RowAdded += RadioStationsLiblary_RowAdded;
            DataSources.RadioStationsLiblary.DataChanged += RadioStationsLiblary_DataChanged;
            DataSources.RadioStationsLiblary.DataLoaded += RadioStationsLiblary_DataChanged;
        }


        //----------------------------------------------
        // Вспомогательные функции

        // Включает / отключает пункты меню панели инструментов и главного меню в
        // соответствии с текущей строкой и количеством записей в наборе
        private void MenuItemsEnabled()
        {
            // Example with 5 rows: at index 0 First is disabled and Last enabled; at index 4 Last
            // is disabled; in between both are enabled.
            Int32 rowIndex = dataGridView.CurrentRowIndex;

            mnuFirst.Enabled = rowIndex > 0;
            mnuLast.Enabled = rowIndex < DataSources.RadioStationsLiblary.RowCount - 1;

            // Actions that work on records need at least one row.
            mnuPrint.Enabled = mnuDelete.Enabled = mnuEdit.Enabled =
                mnuGoToFreq.Enabled = mnuFind.Enabled =
                mnuSelectAll.Enabled = DataSources.RadioStationsLiblary.RowCount > 0;

            // Adding and column setup depend only on the library being open, not on how many rows
            // it has.
            mnuNew.Enabled = mnuColumnManager.Enabled
                = DataSources.RadioStationsLiblary.IsOpen;
        }

        // Отображает на панели состояния количество строк в наборе
        private void ViewRecordCount()
        {
            statusRecordsCount.Text = String.Format(Strings.RecordsCount,
                DataSources.RadioStationsLiblary.RowCount);
        }

        private Point CalculatePopupWindowPos(ToolStripItem toolItem)
        {
            // Uses the item's left edge and a point 2 pixels below the toolbar, converted to
            // screen coordinates for the popup's Show.
            return PointToScreen(new Point(toolItem.Bounds.Left, rsToolStrip1.Top +
                rsToolStrip1.Height + 2));
        }

        // Переход на радиостанцию
        private void GotoRadiostation()
        {
            // Columns are read by position: column 2 is a long multiplied by 1000 (7100 becomes
            // 7100000), columns 3 and 4 are enum member names; a name that is not a member makes
            // Enum.Parse throw.
            object[] row = DataSources.RadioStationsLiblary.GetRowData(dataGridView.CurrentDataRowIndex);
            // A null row means there is no current data row, so nothing is sent.
            if (row == null) return;
            CAT.OmniRigExt.SetParamsComplete((int)(long)row[2] * 1000,
                (Core.Mode)Enum.Parse(typeof(Core.Mode), (string)row[3]),
                (Core.Sideband)Enum.Parse(typeof(Core.Sideband), (string)row[4]));
        }
        #region LoadDataGridViewConfig
        // Загрузка конфигурации DataGridView
        private void LoadDataGridViewConfig()
        {
            try
            {
                try
                {
                    dataGridView.LoadConfig(Configuration.ConfigPaths.RadioStationsGridConfigPath);
                }
                finally
                {
                    // Runs whether or not loading succeeded, so the first column stays hidden even
                    // with a missing or bad config; the exception then reaches the outer catch.
                    var columns = dataGridView.Columns;
                    if (columns.Count > 0) columns[0].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message, MessageBoxIcon.Exclamation);
            }
        }
        #endregion // LoadDataGridViewConfig
        #region SaveDataGridViewConfig
        // Сохранение конфигурации DataGridView
        private void SaveDataGridViewConfig()
        {
            try
            {
                // Failures are only shown, so closing still goes ahead.
                dataGridView.SaveConfig(Configuration.ConfigPaths.RadioStationsGridConfigPath);
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message, MessageBoxIcon.Exclamation);
            }
        }
        #endregion // SaveDataGridViewConfig

        #region Overrides
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Closing saves the layout, so changes made by column reordering persist even without
            // the column manager. Mono disposes the grid before OnClosed, so it is saved here.
            SaveDataGridViewConfig();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Counter and menu state are set before the layout is loaded.
            ViewRecordCount();
            MenuItemsEnabled();
            LoadDataGridViewConfig();
        }
        #endregion // Overrides

        #region Options_DataSource_Event
        private void RadioStationsLiblary_RowAdded(object sender, EventArgs e)
        {
            MenuItemsEnabled();
            ViewRecordCount();
        }
        private void RadioStationsLiblary_DataChanged(object sender,
            EventArgs e)
        {
            MenuItemsEnabled();
            ViewRecordCount();
        }
        #endregion // Options_DataSource_Event
        #region dataGridView_Event

        private void dataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            MenuItemsEnabled();
        }
        private void dataGridView_RowSelectionChanged(object sender, RowsSelectionEventArgs e)
        {
            // Print of selected records is available only while at least one row is selected.
            mnuPrintSelect.Enabled = e.RowCount != 0;
            statusRecordsSelect.Text = String.Format(Strings.RecordsSelect, e.RowCount);
        }

        #endregion // dataGridView_Event
        #region mnu_Event

        private void mnuNew_Click(object sender, EventArgs e)
        {
            // With EditMode off no row index is set; the popup is placed under the drop-down
            // button because mnuNew sits inside it.
            radioLibEdit.EditMode = false;
            rsPopupControl1.Show(CalculatePopupWindowPos(mnuMenu));
        }
        private void mnuEdit_Click(object sender, EventArgs e)
        {
            radioLibEdit.EditMode = true;
            // Uses the same data row index that GotoRadiostation reads.
            radioLibEdit.EditRowIndex = dataGridView.CurrentDataRowIndex;
            rsPopupControl1.Show(CalculatePopupWindowPos(mnuEdit));
        }
        private void mnuFind_Click(object sender, EventArgs e)
        {
            rsPopupControl2.Show(CalculatePopupWindowPos(mnuFind));
        }
        private void mnuPrintAll_Click(object sender, EventArgs e)
        {
            dataGridView.Print(true);
        }
        private void mnuPrintSelect_Click(object sender, EventArgs e)
        {
            dataGridView.Print(false);
        }
        private void mnuFirst_Click(object sender, EventArgs e)
        {
            dataGridView.GoToFirstRow();
        }
        private void mnuLast_Click(object sender, EventArgs e)
        {
            dataGridView.GoToLastRow();
        }
        private void mnuColumnManager_Click(object sender, EventArgs e)
        {
            // The layout is saved only when the column manager returns true.
            if (dataGridView.ShowColumnManager()) SaveDataGridViewConfig();
        }
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            dataGridView.Delete();
        }
        private void mnuGoToFreq_Click(object sender, EventArgs e)
        {
            GotoRadiostation();
        }
        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            dataGridView.SelectAll();
        }

        #endregion // mnu_Event

        // двойной клик по записи радиостанции
        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GotoRadiostation();
        }

        /// <summary>
        /// Both popups use this handler so the form regains focus when either closes.
        /// </summary>
        private void rsPopupControl1_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            Activate();
        }

        private void dataGridView_RowsDeleted(object sender, EventArgs e)
        {
            DataSources.RadioStationsLiblary.Update(false);
        }

        // Переходим к найденной записи
        private void dbSearh_Complete(object sender, DataFoundEventArgs e)
        {
            // The row index comes from a search over the same data source the grid shows.
            dataGridView.GoToRow(e.RowIndex);
        }
        private void mnuClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The library is reached through the shared DataSources, so without unsubscribing it
            // would keep calling handlers of a disposed form.
            if (disposing)
            {
                if (components != null) components.Dispose();
                DataSources.RadioStationsLiblary.RowAdded -= RadioStationsLiblary_RowAdded;
                DataSources.RadioStationsLiblary.DataChanged -= RadioStationsLiblary_DataChanged;
                DataSources.RadioStationsLiblary.DataLoaded -= RadioStationsLiblary_DataChanged;
                // Clears the search control's binding to the shared library.
                dbSearh.DataSource = null;
            }
            base.Dispose(disposing);
        }
    }
}
