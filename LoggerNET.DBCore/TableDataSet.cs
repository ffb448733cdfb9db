using System;
using System.Data;

using LoggerNET.Core;
using LoggerNET.Resources;

namespace LoggerNET.DBCore
{
    #region TableDataSet

    /// <summary>
    /// Base for reference tables kept as XML files; subclasses supply DataPath and fill DataSource,
    /// and IsOpen must be set before any row method does anything.
    /// </summary>
    public abstract class TableDataSet : IDisposable
    {
        #region Private Data

        private DataSet fDataSet;
        private bool fDisposed;

        #endregion

        #region Construction and Destruction
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public TableDataSet()
        {
            fDataSet = new DataSet();
        }
        /// <summary>
        /// Деструктор класса
        /// </summary>
        ~TableDataSet()
        {
            // Finalizer path passes false, so the managed DataSet is left alone and only the flag
            // is set.
            Dispose(false);
        }
        /// <summary>
        /// Освобождение используемых классом ресурсов
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Этот метод вызывается дважды: с параметром true - из метода Dispose() и с параметром false - из деструктора класса
        /// </summary>
        /// <param name="disposing"> если true, то деструктурация, иначе - освобождение ресурсов</param>
        protected virtual void Dispose(bool disposing)
        {
            // Guard makes repeated Dispose calls harmless; the DataSet is disposed at most once.
            if (!fDisposed)
            {
                if (disposing)
                {
                    if (fDataSet != null)
                        fDataSet.Dispose();
                }
                fDisposed = true;
            }
        }

        #endregion

        #region Events

        public event EventHandler RowAdded;
        protected virtual void OnRowAdded(EventArgs e)
        {
            // Events are raised synchronously on the caller's thread; a handler that throws aborts
            // the operation that raised it.
            if (RowAdded != null) RowAdded(this, e);
        }

        public event EventHandler RowDeleted;
        protected virtual void OnRowDeleted(EventArgs e)
        {
            if (RowDeleted != null) RowDeleted(this, e);
        }

        public event EventHandler DataLoaded;
        protected virtual void OnDataLoaded(EventArgs e)
        {
            if (DataLoaded != null) DataLoaded(this, e);
        }

        public event EventHandler DataChanged;
        protected virtual void OnDataChanged(EventArgs e)
        {
            if (DataChanged != null) DataChanged(this, e);
        }

        #endregion

        #region Properties

        /// <summary>
        /// DataSet класса
        /// </summary>
        protected DataSet DataSet { get { return fDataSet; } }
        /// <summary>
        /// Путь к файлу с данными
        /// </summary>
        protected virtual string DataPath { get { return null; } }
        /// <summary>
        /// Данные
        /// </summary>
        public DataTable DataSource { get; protected set; }
        /// <summary>
        /// Количество записей в источнике данных
        /// </summary>
        public int RowCount { get { if (IsOpen) return DataSource.Rows.Count; else return 0; } }
        /// <summary>
        /// Индикация, происходит ли работа с данными в данный момент
        /// </summary>
        public bool IsOpen { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// Перемещение записи вверх
        /// </summary>
        /// <param name="currentIndex">Выбранный индекс записи</param>
        public void MoveRowUp(int currentIndex)
        {
            // Closed tables ignore the request silently, and index 0 cannot move further up.
            if (IsOpen)
            {
                if (currentIndex > 0)
                {
                    try
                    {
                        DataTable dataTable = DataSource;
                        // A DataRow cannot be re-inserted once it belongs to a table, so its
                        // values are copied into a fresh row, the old one removed and the copy
                        // inserted one position higher.
                        DataRow newRow = dataTable.NewRow();
                        DataRow row = dataTable.Rows[currentIndex];
                        // Copies every column by position, including Guid, so the moved row keeps
                        // its identity.
                        int count = dataTable.Rows[currentIndex].ItemArray.Length;
                        for (int i = 0; i < count; i++)
                            newRow[i] = row[i];
                        // Delete only marks the row; AcceptChanges below removes it physically,
                        // after which the new row sits at currentIndex - 1.
                        dataTable.Rows[currentIndex].Delete();
                        dataTable.Rows.InsertAt(newRow, currentIndex - 1);
                        // Accepting here means the table holds no pending changes, so the XML
                        // written next reflects the new order only.
                        dataTable.AcceptChanges();
                        OnDataChanged(EventArgs.Empty);
                        // Listeners are notified before the file is written; if writing fails they
                        // have already seen the change in memory.
                        DataSet.WriteXml(DataPath, XmlWriteMode.WriteSchema);
                    }
                    catch (Exception err)
                    {
                        // Any failure is rewrapped, keeping only the inner message; the table may
                        // already be reordered at that point.
                        throw new ApplicationException(string.Format(Strings.ErrorDataChange, err.Message));
                    }
                }
            }
        }
        /// <summary>
        /// Перемещение записи вниз
        /// </summary>
        /// <param name="currentIndex">Выбранный индекс записи</param>
        public void MoveRowDown(int currentIndex)
        {
            if (!IsOpen) return;
            DataTable dataTable = DataSource;
            // The last row cannot move down; a negative index is not rejected here and would fail
            // inside the try.
            if (currentIndex < dataTable.Rows.Count - 1)
            {
                try
                {
                    DataRow newRow = dataTable.NewRow();
                    DataRow row = dataTable.Rows[currentIndex];
                    int count = dataTable.Rows[currentIndex].ItemArray.Length;
                    for (int i = 0; i < count; i++)
                        newRow[i] = row[i];
                    // RemoveAt detaches immediately, unlike Delete in MoveRowUp, so inserting at
                    // currentIndex + 1 lands one place below the original position.
                    dataTable.Rows.RemoveAt(currentIndex);
                    dataTable.Rows.InsertAt(newRow, currentIndex + 1);
                    dataTable.AcceptChanges();
                    OnDataChanged(EventArgs.Empty);
                    DataSet.WriteXml(DataPath, XmlWriteMode.WriteSchema);
                }
                catch (Exception err)
                {
                    throw new ApplicationException(string.Format(Strings.ErrorDataChange, err.Message));
                }
            }
        }
        /// <summary>
        /// Получение данных из DataTable
        /// </summary>
        /// <param name="rowIndex">Выбранная запись</param>
        /// <returns></returns>
        public object[] GetRowData(int rowIndex)
        {
            // Returns null when closed; an out-of-range index throws IndexOutOfRangeException.
            if (!IsOpen) return null;
            else return DataSource.Rows[rowIndex].ItemArray;
        }
        /// <summary>
        /// Удаление указанной строки из данных
        /// </summary>
        /// <param name="rowIndex"> Выбранная запись </param>
        /// <param name="silent"> Выключить генерацию событий в случае удачного удаления данных </param>
        public virtual void DeleteRow(int rowIndex, bool silent = false)
        {
            // IsOpen is not checked here, so calling on an unloaded table fails inside the try and
            // is rewrapped.
            try
            {
                DataSource.Rows[rowIndex].Delete();
                // In silent mode the row is only marked deleted: no AcceptChanges, no events and
                // no file write, leaving the caller to commit a batch.
                if (silent) return;
                DataSource.AcceptChanges();
                var args = EventArgs.Empty;
                OnRowDeleted(args);
                OnDataChanged(args);
                DataSet.WriteXml(DataPath, XmlWriteMode.WriteSchema);
            }
            catch (Exception err)
            {
                throw new ApplicationException(string.Format(Strings.ErrorDataChange, err.Message));
            }
        }

        #endregion
    }

    #endregion
}
