using System;
using System.Data;
using System.Linq;

namespace LoggerNET.DBCore
{
    #region Finder

    /// <summary>
    /// Searches one DataTable by a single column and walks the matches cyclically; results are
    /// reported through events as well as the return value.
    /// </summary>
    public sealed class Finder
    {
        #region Обёртка над DataTable

        /// <summary>
        /// Таблица в которой будет произведен поиск
        /// </summary>
        private DataTable fDataTable;

        /// <summary>
        /// Найденные совпадения
        /// </summary>
        private DataRow[] fRows;

        /// <summary>
        /// Текущая позиция в массиве найденных записей
        /// </summary>
        private int fRowIndex;

        /// <summary>
        /// Количество найденных строк
        /// </summary>
        private int fRowsCount;

        #endregion

        #region Создание

        /// <summary>
        /// Кон-р для класса Finder
        /// </summary>
        /// <param name="dataTable">
        /// Таблица данных в которой будет выполняться поиск 
        /// методом Find
        /// </param>
        public Finder(DataTable dataTable)
        {
            // The table is fixed for the lifetime of the finder.
            if (dataTable == null)
                throw new ArgumentNullException("dataTable");

            fDataTable = dataTable;
        }

        #endregion

        #region События

        /// <summary>
        /// Событие, срабатывающее при окончании поиска
        /// </summary>
        public event EventHandler<DataFoundEventArgs> Complete;

        /// <summary>
        /// Обертывает событие Complete в обратный вызов
        /// </summary>
        /// <param name="e">
        /// Аргументы события
        /// </param>
        private void OnComplete(DataFoundEventArgs e)
        {
            if (Complete != null)
                Complete(this, e);
        }

        /// <summary>
        /// Событие, срабатывающее, если совпадений не найдено
        /// </summary>
        public event EventHandler NoDataFound;

        /// <summary>
        /// Обертывает событие NoDataFound в обратный вызов
        /// </summary>
        private void OnNoDataFound()
        {
            if (NoDataFound != null)
                NoDataFound(this, EventArgs.Empty);
        }

        #endregion

        #region Методы
        /// <summary>
        /// Метод Find. Выполняет поиск данных в указанной DataTable
        /// </summary>
        /// <param name="fieldName">
        /// Имя поля
        /// </param>
        /// <param name="value">
        /// Данные для поиска (соответствует типу данных)
        /// </param>
        /// <param name="wholeWord">
        /// Целое слово
        /// </param>
        /// <returns>
        /// Кол-во найденных строк
        /// </returns>
        public int Find(string fieldName, object value, bool wholeWord = false)
        {
            // текущая позиция и количество - в ноль
            fRowsCount = fRowIndex = 0;

            // если для поиска таблица не задана
            if (fDataTable == null)
                return 0; //выходим с 0 результатом

            // переменная для выражения условия
            string criterion = null;

            try
            {
                // An unknown column name throws here and is reported through NoDataFound,
                // returning 0.
                var type = fDataTable.Columns[fieldName].DataType;

                //формирование char и varchar условия
                if (type == typeof(string))
                    criterion = string.Format("[{0}] LIKE '{1}{2}'",
                        fieldName,
                        Convert.ToString(value).Replace("'", "''"),
                        wholeWord ? string.Empty : "*");
                // формирование целочисленного числового условия
                else if (type == typeof(int))
                    criterion = wholeWord ? string.Format("[{0}] = {1}", fieldName, value) : string.Format("[{0}] >= {1}", fieldName, value);

                // выполнение поиска; по столбцам других типов поиск не выполняется
                fRows = criterion != null ? fDataTable.Select(criterion) : new DataRow[0];

                // количество найденных строк
                fRowsCount = fRows.Count();

                // если что-то найдено
                if (fRowsCount != 0)
                {
                    // определение индекса первой записи
                    var index = fDataTable.Rows.IndexOf(fRows.ElementAt(0));
                    // The reported index is the row's position in the table, not in the match
                    // array.
                    OnComplete(new DataFoundEventArgs(index, fRows.ElementAt(0)));
                }
                else
                    OnNoDataFound();
            }
            catch
            {
                // Any failure, including a malformed filter, counts as no data found rather than
                // an error.
                OnNoDataFound();
            }
            return fRowsCount;
        }

        /// <summary>
        /// Метод FindNext. Выполняет поиск следующего совпадения
        /// в указанной DataTable
        /// </summary>
        public void FindNext()
        {
            // With zero or one match there is nothing further to step to.
            if (fRowsCount < 2)
                return;

            fRowIndex++;

            // Wraps to the first match after the last, e.g. with 3 matches the index runs 1, 2, 0,
            // 1...
            if (fRowIndex > fRowsCount - 1)
                fRowIndex = 0;

            // определение индекса записи
            var index = fDataTable.Rows.IndexOf(fRows.ElementAt(this.fRowIndex));

            // актывирование события с данными
            OnComplete(new DataFoundEventArgs(index, fRows.ElementAt(fRowIndex)));
        }

        #endregion
    }

    #endregion
}
