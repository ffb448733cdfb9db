// Stand-in for the vendor's control library (RsDesign.Controls.Data.RowsSelectionEventArgs): the
// data of the grid's RowSelectionChanged event.
using System;

namespace RsDesign.Controls.Data
{
    /// <summary>
    /// Данные события изменения выделения строк таблицы.
    /// </summary>
    public class RowsSelectionEventArgs : EventArgs
    {
        private readonly int fRowCount;

        /// <summary>
        /// Создаёт данные события с числом выделенных строк.
        /// </summary>
        public RowsSelectionEventArgs(int rowCount)
        {
            fRowCount = rowCount;
        }

        /// <summary>
        /// Число выделенных строк.
        /// </summary>
        public int RowCount
        {
            get { return fRowCount; }
        }
    }
}
