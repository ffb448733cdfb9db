using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

using LoggerNET.Resources;

namespace LoggerNET.DBCore
{
    #region SingleDataBase

    /// <summary>
    /// Base for a single SQLite table; LoadData must succeed before Update or row access, since
    /// connection and adapter are created there.
    /// </summary>
    public abstract class SingleDataBase : IDisposable
    {
        #region Приватные данные

        private DataSet _DataSet;
        private bool _Disposed;
        private SQLiteConnection _Connection;
        private SQLiteDataAdapter _DataAdapter;
        private DataTable _DataSource;

        #endregion

        #region Создание и удаление        
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public SingleDataBase()
        {
            _DataSet = new DataSet();
        }
        /// <summary>
        /// Деструктор класса
        /// </summary>
        ~SingleDataBase()
        {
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
            // Managed members are released only on explicit Dispose; the finalizer merely sets the
            // flag.
            if (!_Disposed)
            {
                if (disposing)
                {
                    if (_DataSet != null)
                        _DataSet.Dispose();
                    if (_Connection != null)
                        _Connection.Dispose();
                    if (_DataAdapter != null)
                        _DataAdapter.Dispose();
                    if (_DataSource != null)
                        _DataSource.Dispose();
                }
                _Disposed = true;
            }
        }

        #endregion

        #region События

        public event EventHandler RowAdded;
        protected virtual void OnRowAdded(EventArgs e)
        {
            if (RowAdded != null) RowAdded(this, e);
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

        #region Свойства

        /// <summary>
        /// Описание наличия ошибки в БД в случае её открытия
        /// </summary>
        protected virtual string DataNameErrMessages { get { return null; } }
        /// <summary>
        /// Имя таблицы в БД
        /// </summary>
        protected virtual string TableName { get { return null; } }
        /// <summary>
        /// DataSet класса
        /// </summary>
        protected DataSet DataSet { get { return _DataSet; } }
        /// <summary>
        /// Путь к файлу с данными
        /// </summary>
        protected virtual string DataPath { get { return null; } }
        /// <summary>
        /// Данные
        /// </summary>
        public DataTable DataSource { get { return _DataSource; } }
        /// <summary>
        /// Количество записей в источнике данных
        /// </summary>
        public int RowCount { get { if (IsOpen) return _DataSource.Rows.Count; else return 0; } }
        /// <summary>
        /// Индикация, происходит ли работа с данными в данный момент
        /// </summary>
        public bool IsOpen { get; protected set; }
        /// <summary>
        /// Соединение с БД
        /// </summary>
        public SQLiteConnection Connection { get { return _Connection; } }
        /// <summary>
        /// DataAdapter класса для работы с БД
        /// </summary>
        public SQLiteDataAdapter DataAdapter { get { return _DataAdapter; } }

        #endregion

        #region Методы

        /// <summary>
        /// Загрузка данных из DataBase
        /// </summary>
        public void LoadData()
        {
            // IsOpen stays false unless loading completes, so a failed load leaves the object
            // closed.
            IsOpen = false;
            if (!System.IO.File.Exists(DataPath))
                throw new ApplicationException(string.Format(Strings.DataBaseNotExist, DataNameErrMessages));
            try
            {
                // Если Connection уже создано
                if (_Connection != null)
                    _Connection.Dispose();
                // Создание нового соединения
                _Connection = new SQLiteConnection(string.Format(Strings.SQLiteConnectionString, DataPath));
                // The connection is opened only for the fill and closed in finally, and reopened
                // for each Update.
                _Connection.Open();
                try
                {
                    // Если DataAdapter уже создан
                    if (_DataAdapter != null)
                        _DataAdapter.Dispose();
                    _DataAdapter = new SQLiteDataAdapter(string.Format(Strings.SQLSelectAll, this.TableName), _Connection);
                    // Reset drops tables and schema from any earlier load so Tables[0] is the
                    // freshly filled table.
                    _DataSet.Reset();
                    _DataAdapter.Fill(_DataSet);
                    _DataSource = _DataSet.Tables[0];
                    // Создание команд для выполнения запросов к БД
                    _DataAdapter.InsertCommand = new SQLiteCommandBuilder(_DataAdapter).GetInsertCommand(true);
                    _DataAdapter.UpdateCommand = new SQLiteCommandBuilder(_DataAdapter).GetUpdateCommand();
                    _DataAdapter.DeleteCommand = new SQLiteCommandBuilder(_DataAdapter).GetDeleteCommand();
                    IsOpen = true;
                    OnDataLoaded(EventArgs.Empty);
                }
                finally
                {
                    _Connection.Close();
                }
            }
            catch
            {
                // The original exception is discarded; only the database description reaches the
                // message.
                throw new ApplicationException(string.Format(Strings.ErrorDataBaseOpen, DataNameErrMessages));
            }
        }
        /// <summary>
        /// Запись изменений в БД
        /// </summary>
        /// <param name="rowAddadEventRaise"> В случае необходимости генерируем соответствующее  событие </param>
        public void Update(bool rowAddadEventRaise = false)
        {
            // Writes all pending changes in one transaction: either every change is stored or the
            // table is rolled back.
            try
            {
                _Connection.Open();
                try
                {
                    // Each command must be bound to the transaction because SQLite rejects
                    // commands on a connection with an active transaction otherwise.
                    using (var transaction = _Connection.BeginTransaction())
                    {
                        // Make sure transaction is assigned.
                        _DataAdapter.DeleteCommand.Transaction = transaction;
                        _DataAdapter.InsertCommand.Transaction = transaction;
                        _DataAdapter.UpdateCommand.Transaction = transaction;
                        try
                        {
                            try
                            {
                                // Rows are accepted only after the commit, so that a failed
                                // write leaves RejectChanges every change to undo.
                                _DataAdapter.AcceptChangesDuringUpdate = false;
                                _DataAdapter.Update(DataSet);
                                transaction.Commit();
                                _DataSource.AcceptChanges();
                                var args = EventArgs.Empty;
                                // RowAdded is raised only when the caller asks, because a new row
                                // is not distinguishable here from an edit.
                                if (rowAddadEventRaise)
                                    OnRowAdded(args);
                                OnDataChanged(args);
                            }
                            // If something goes wrong during commit or ANYTHING - rollback and throw error.
                            catch
                            {
                                transaction.Rollback();
                                // Drops pending edits so memory matches the database after a
                                // failed write.
                                _DataSource.RejectChanges();
                                throw;
                            }
                        }
                        finally
                        {
                            // These parameters have been altered for transactions, set them back to null 
                            // for the next go round.  Can't reuse the transaction, it's been completed.
                            _DataAdapter.DeleteCommand.Transaction = null;
                            // Transactions are cleared in finally so the next Update does not
                            // reference a completed one.
                            _DataAdapter.InsertCommand.Transaction = null;
                            _DataAdapter.UpdateCommand.Transaction = null;
                        }
                    }
                }
                finally
                {
                    _Connection.Close();
                }
            }
            catch (Exception err)
            {
                throw new ApplicationException(string.Format(Strings.ErrorDataChange, err.Message));
            }
        }
        /// <summary>
        /// Получение данных из DataTable
        /// </summary>
        /// <param name="rowIndex">Выбранная запись</param>
        /// <returns></returns>
        public object[] GetRowData(int rowIndex)
        {
            // Same contract as the XML-backed table: null when closed, exception on a bad index.
            if (!IsOpen) return null;
            else return _DataSource.Rows[rowIndex].ItemArray;
        }

        #endregion
    }

    #endregion

    #region DataFoundEventArgs

    /// <summary>
    /// Аргументы события DataFoundEventHandler
    /// </summary>
    public class DataFoundEventArgs : EventArgs
    {
        /// <summary>
        /// Кон-р для класса DataFoundEventArgs
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="row"></param>
        public DataFoundEventArgs(int rowIndex, DataRow row)
        {
            this.RowIndex = rowIndex;
            this.Row = row;
        }

        /// <summary>
        /// Позиция в таблице данных с текущими данными
        /// </summary>
        public int RowIndex { get; private set; }

        /// <summary>
        /// Текущие данные
        /// </summary>
        public DataRow Row { get; private set; }
    }

    #endregion
}
