/*
 * Keeps a table of band limits and per-band strings in an XML file with its schema and looks bands
 * up by name or by frequency. CreateTable writes an empty file with the columns. LoadData must run
 * before the lookups: it reads that file into the inherited DataSet and sets IsOpen. AddNewRow and
 * EditRow change the loaded table, raise change events and write the whole DataSet back to the
 * same path, so memory and file stay the same after each successful edit.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using System.Data.SQLite;
using LoggerNET.Configuration;
using LoggerNET.Resources;
using LoggerNET.Core;

namespace LoggerNET.DBCore
{
    /// <summary>
    /// Таблица характеристик диапазонных полос
    /// </summary>
    public sealed class BandsPlan : TableDataSet
    {
        #region Константы
        public const string TableName = "BandsPlan";

        private const string Band = "Диапазон";
        private const string Begin = "Начало";
        private const string End = "Конец";
        private const string CW = "CW";
        private const string SSB = "SSB";
        private const string DIG = "DIG";
        private const string FM = "FM";
        private const string AM = "AM";
        private const string SB = "БП";
        #endregion

        /// <summary>
        /// Список имен диапазонов
        /// </summary>
        public string[] BandNames
        {
            get
            {
                // An unloaded table gives null rather than an empty array, so callers must check
                // for null before using the result.
                if (!IsOpen)
                    return null;

                // Names come back in table row order, one for each row.
                int count = RowCount;
                string[] names = new string[count];
                for (int i = 0; i < count; i++)
                    names[i] = (string)DataSource.Rows[i][Band];

                return names;
            }
        }

        protected override string DataPath
        {
            get
            {
                return ConfigPaths.BandsPlanPath;
            }
        }

        /// <summary>
        /// Загрузка таблицы из БД
        /// </summary>
        public void LoadData()
        {
            // The old table is dropped and the table is marked closed before the file check, so a
            // failed load never leaves stale bands in use and a reload reads the schema afresh.
            DataSet.Reset();
            IsOpen = false;

            if (!File.Exists(DataPath))
                throw new ApplicationException(Strings.BandsPlanNoExist);

            try
            {
                // ReadSchema restores the column types and constraints written by CreateTable, so
                // the Begin and End columns come back as ints and the int casts and Field<int>
                // calls in GetBand work.
                DataSet.ReadXml(DataPath, XmlReadMode.ReadSchema);
                DataSource = DataSet.Tables[0];
                // IsOpen is set before the DataLoaded event, so its handlers can already call
                // BandNames and GetBand.
                IsOpen = true;
                OnDataLoaded(EventArgs.Empty);
            }
            catch
            {
                // The original exception is dropped and one localized message is thrown instead.
                // An exception from a DataLoaded handler ends up here too.
                throw new ApplicationException(Strings.BandsPlanErrorOpen);
            }
        }

        /// <summary>
        /// Добавление нового диапазона
        /// </summary>
        public void AddNewRow(string band, int begin, int end, string cw, string ssb, string dig, string fm, string am, Sideband sideband)
        {
            try
            {
                DataRow row = DataSource.NewRow();
                row[Band] = band;
                row[Begin] = begin;
                row[End] = end;
                row[CW] = cw;
                row[SSB] = ssb;
                row[DIG] = dig;
                row[FM] = fm;
                row[AM] = am;
                row[SB] = sideband;

                // Because the Band column is unique, a duplicate band name throws at this point
                // and reaches the caller as ApplicationException with that message.
                DataSource.Rows.Add(row);
                // AcceptChanges marks the new row as unchanged before the handlers run. If the
                // later WriteXml fails, the row stays in memory but is not on disk.
                DataSource.AcceptChanges();
                EventArgs e = EventArgs.Empty;
                OnRowAdded(e);
                OnDataChanged(e);

                DataSet.WriteXml(DataPath, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format(Strings.ErrorDataChange, ex.Message));
            }
        }

        /// <summary>
        /// Редактирование строки
        /// </summary>
        public void EditRow(int rowIndex, string band, int begin, int end, string cw, string ssb, string dig, string fm, string am, Sideband sideband)
        {
            try
            {
                // An index outside the table throws here, before anything is changed, and is
                // wrapped like any other failure.
                DataRow row = DataSource.Rows[rowIndex];

                row.BeginEdit();
                row[Band] = band;
                row[Begin] = begin;
                row[End] = end;
                row[CW] = cw;
                row[SSB] = ssb;
                row[DIG] = dig;
                row[FM] = fm;
                row[AM] = am;
                row[SB] = sideband;
                // EndEdit applies all nine values together, so constraint checks see the finished
                // row and not a half-edited one.
                row.EndEdit();

                OnDataChanged(EventArgs.Empty);

                DataSet.WriteXml(DataPath, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format(Strings.ErrorDataChange, ex.Message));
            }
        }

        /// <summary>
        /// Выбрать диапазон для заданного имени диапазона
        /// </summary>
        /// <param name="bandName">Имя диапазона</param>
        public Band GetBand(string bandName)
        {
            if (!IsOpen)
                return null;

            var rows = from bandRow in DataSource.AsEnumerable()
                       where bandRow.Field<string>(Band) == bandName
                       select bandRow;

            // The name column is unique, so there is at most one match. Zero matches gives null.
            if (rows.Count() == 1)
            {
                DataRow row = rows.First();
                return new Band(bandName, (int)row[Begin], (int)row[End], (string)row[CW], (string)row[DIG], (string)row[SSB], (string)row[FM], (string)row[AM], (Sideband)row[SB]);
            }
            else
                return null;
        }

        /// <summary>
        /// Выбрать диапазон для заданной частоты
        /// </summary>
        /// <param name="freq">Частота</param>
        public Band GetBand(int freq)
        {
            if (!IsOpen)
                return null;

            // Begin and End are scaled by 1000 and both limits are inclusive. For example, Begin
            // 14000 and End 14350 match any freq from 14000000 to 14350000.
            var rows = from bandRow in DataSource.AsEnumerable()
                       where (freq >= (bandRow.Field<int>(Begin) * 1000) && freq <= (bandRow.Field<int>(End) * 1000))
                       select bandRow;

            // If band ranges overlap so that two rows match, the result is null, the same as when
            // no row matches.
            if (rows.Count() == 1)
            {
                DataRow row = rows.First();
                // The constructor receives the strings in CW, DIG, SSB, FM, AM order, which is the
                // column order CreateTable uses.
                return new Band((string)row[Band], (int)row[Begin], (int)row[End], (string)row[CW], (string)row[DIG], (string)row[SSB], (string)row[FM], (string)row[AM], (Sideband)row[SB]);
            }
            else
                return null;
        }

        /// <summary>
        /// Создать таблицу
        /// </summary>
        public void CreateTable()
        {
            using (DataSet ds = new DataSet())
            {
                using (DataTable t = new DataTable(TableName))
                {
                    DataColumn col = t.Columns.Add(Band, typeof(string));
                    // Band names must be unique and not null. Begin and End are also required. The
                    // other string columns may be left empty.
                    col.Unique = true;
                    col.AllowDBNull = false;
                    col = t.Columns.Add(Begin, typeof(int));
                    col.AllowDBNull = false;
                    col = t.Columns.Add(End, typeof(int));
                    col.AllowDBNull = false;
                    t.Columns.Add(CW, typeof(string));
                    t.Columns.Add(DIG, typeof(string));
                    t.Columns.Add(SSB, typeof(string));
                    t.Columns.Add(FM, typeof(string));
                    t.Columns.Add(AM, typeof(string));
                    t.Columns.Add(SB, typeof(Sideband));
                    ds.Tables.Add(t);

                    ds.DataSetName = "BandsPlanDataSet";
                    // Writes a schema-only file and overwrites any file already at DataPath. It
                    // does not change the loaded table, so LoadData is needed before the lookups
                    // see it.
                    ds.WriteXml(DataPath, XmlWriteMode.WriteSchema);
                }
            }
        }
    }
}
