using System;
using System.Data;
using System.Data.SQLite;

using LoggerNET.Configuration;
using LoggerNET.Resources;
using LoggerNET.Core;

namespace LoggerNET.DBCore
{
    #region RadioStations

    /// <summary>
    /// Stored radio stations, each with creation and last-edit time.
    /// </summary>
    public sealed class RadioStations : SingleDataBase
    {
        private const string Name = "Название";
        private const string Freq = "Частота";
        private const string Mode = "Вид";
        private const string SB = "БП";
        private const string Comment = "Примечание";
        private const string DateAdd = "Создано";
        private const string DateEdit = "Изменено";
        /// <summary>
        /// Описание наличия ошибки в БД в случае её открытия
        /// </summary>
        protected override string DataNameErrMessages { get { return Strings.RadioStations; } }
        /// <summary>
        /// Путь к файлу с данными
        /// </summary>
        protected override string DataPath { get { return ConfigPaths.RadioStationsPath; } }
        /// <summary>
        /// Имя таблицы в БД
        /// </summary>
        protected override string TableName { get { return "radiostations"; } }

        /// <summary>
        /// Добавление новой записи
        /// </summary>
        /// <param name="name"> Название </param>
        /// <param name="freq"> Частота </param>
        /// <param name="mode"> Вид </param>
        /// <param name="sideband"> Боковая полоса </param>
        /// <param name="comment"> Комментарий </param>
        public void AddNewRow(string name, int freq, LoggerNET.Core.Mode mode, Sideband sideband,
            string comment)
        {
            try
            {
                DataRow row = DataSource.NewRow();
                row[DataSources.Guid] = Guid.NewGuid().ToString();
                row[Name] = name;
                row[Freq] = freq;
                row[Mode] = mode.ToString();
                row[SB] = sideband.ToString();
                row[Comment] = comment;
                row[DateAdd] = DateTime.Now;
                // An empty string marks a station never edited.
                row[DateEdit] = string.Empty;
                DataSource.Rows.Add(row);
                // Unlike the friends table, a new station is written at once and raises RowAdded.
                Update(true);
            }
            catch (Exception err)
            {
                throw new ApplicationException(string.Format(Strings.ErrorDataChange, err.Message));
            }
        }
        /// <summary>
        /// Редактирование указанной записи
        /// </summary>
        /// <param name="rowIndex"> Выбранная запись </param> 
        /// <param name="name"> Название </param>
        /// <param name="freq"> Частота </param>
        /// <param name="mode"> Вид </param>
        /// <param name="sideband"> Боковая полоса </param>
        /// <param name="comment"> Комментарий </param>
        public void EditRow(int rowIndex, string name, int freq, LoggerNET.Core.Mode mode, Sideband sideband,
            string comment)
        {
            try
            {
                DataRow row = DataSource.Rows[rowIndex];
                row.BeginEdit();
                row[Name] = name;
                row[Freq] = freq;
                row[Mode] = mode.ToString();
                row[SB] = sideband.ToString();
                row[Comment] = comment;
                // Only the edit time is updated; the creation time is kept.
                row[DateEdit] = DateTime.Now;
                row.EndEdit();
                Update(false);
            }
            catch (Exception err)
            {
                throw new ApplicationException(string.Format(Strings.ErrorDataChange, err.Message));
            }
        }
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public RadioStations()
        {
        }
    }

    #endregion
}
