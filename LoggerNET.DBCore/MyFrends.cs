using System;
using System.Data;
using System.IO;

using LoggerNET.Configuration;
using LoggerNET.Resources;

namespace LoggerNET.DBCore
{
    #region MyFrends

    /// <summary>
    /// Friends contact book; the column names are the Russian captions used as SQLite column names.
    /// </summary>
    public class MyFrends : SingleDataBase
    {
        public const string Callsign = "Позывной";
        public const string FIO = "Фамилия, имя, отчество";
        public const string Address = "Почтовый адрес";
        public const string TelNum = "Номер телефона";
        public const string EMail = "E - mail";
        public const string Icq = "ICQ";
        public const string Skype = "Skype";
        public const string Site = "Страница в Интернете";
        public const string BysDay = "День рождения";
        public const string Note = "Заметки";
        public const string Photo = "Фотография";
        
        /// <summary>
        /// Longest photo side in pixels after scaling.
        /// </summary>
        private const int MaxPhotoSize = 500;

        /// <summary>
        /// Путь к файлу с данными
        /// </summary>
        protected override string DataPath { get { return ConfigPaths.MyFrendsPath; } }
        /// <summary>
        /// Описание наличия ошибки в БД в случае её открытия
        /// </summary>
        protected override string DataNameErrMessages { get { return Strings.MyFrends; } }
        /// <summary>
        /// Имя таблицы в БД
        /// </summary>
        protected override string TableName { get { return "myfrends"; } }

        /// <summary>
        /// Загрузка фотографии
        /// </summary>
        /// <param name="row"> Записываемая строка </param>
        /// <param name="photo"> Записываемые данные </param>
        private void SavePhoto(DataRow row, System.Drawing.Image photo)
        {
            if (photo != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (var bp = new System.Drawing.Bitmap(photo))
                    {
                        // Scales the longer side down to MaxPhotoSize keeping proportions, e.g.
                        // 1000x600 becomes 500x300 and 800x800 becomes 500x500; images already
                        // within the limit keep their size.
                        double x = photo.Width;
                        double y = photo.Height;
                        double y1;
                        if (x >= y)
                        {
                            y1 = (double)MaxPhotoSize * photo.Height / photo.Width;
                            x = x > MaxPhotoSize ? MaxPhotoSize : x;
                            y = photo.Width > MaxPhotoSize ? y1 : y;
                        }
                        else
                            if (y > x)
                            {
                                y1 = (double)MaxPhotoSize * photo.Width / photo.Height;
                                y = y > MaxPhotoSize ? MaxPhotoSize : y;
                                x = photo.Height > MaxPhotoSize ? y1 : x;
                            }
                        // The thumbnail is stored as an uncompressed BMP, so the blob size grows
                        // with pixel count.
                        using (var bmp = bp.GetThumbnailImage((int)x, (int)y, null, IntPtr.Zero))
                            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                    ms.Seek(0, SeekOrigin.Begin);
                    using (BinaryReader br = new BinaryReader(ms))
                    {
                        row[Photo] = br.ReadBytes((int)ms.Length);
                    }
                }
            }
            else
                row[Photo] = null;
        }
        /// <summary>
        /// Добавление новой записи
        /// </summary>
        /// <param name="callsign"> Позывной </param>
        /// <param name="fio"> Фамилия, имя, отчество </param>
        /// <param name="address"> Почтовый адрес </param>
        /// <param name="telnum"> Телфон </param>
        /// <param name="email"> e-mail </param>
        /// <param name="icq"> ICQ </param>
        /// <param name="skype"> skype логин </param>
        /// <param name="site"> домашняя страничка </param>
        /// <param name="bysday"> День рождения </param>
        /// <param name="note"> Заметка </param>
        /// <param name="photo"> Фотография </param>
        public void AddNewRow(string callsign, string fio, string address, string telnum, string email, string icq, string skype, string site,
            DateTime bysday, string note, System.Drawing.Image photo)
        {
            try
            {
                // New row gets its own Guid key string.
                DataRow row = this.DataSource.NewRow();
                row[DataSources.Guid] = Guid.NewGuid().ToString();
                row[Callsign] = callsign;
                row[FIO] = fio;
                row[Address] = address;
                row[TelNum] = telnum;
                row[EMail] = email;
                row[Icq] = icq;
                row[Skype] = skype;
                row[Site] = site;
                row[BysDay] = bysday;
                row[Note] = note;
                SavePhoto(row, photo);
                this.DataSource.Rows.Add(row);
                // The row is only added in memory; nothing reaches the database until Update is
                // called.
                OnRowAdded(EventArgs.Empty);
            }
            catch (Exception err)
            {
                throw new ApplicationException(string.Format(Strings.ErrorDataChange, err.Message));
            }
        }
        /// <summary>
        /// Редактирование записи
        /// </summary>
        /// <param name="rowIndex"> Выбранная запись </param>
        /// <param name="callsign"> Позывной </param>
        /// <param name="fio"> Фамилия, имя, отчество </param>
        /// <param name="address"> Почтовый адрес </param>
        /// <param name="telnum"> Телфон </param>
        /// <param name="email"> e-mail </param>
        /// <param name="icq"> ICQ </param>
        /// <param name="skype"> skype логин </param>
        /// <param name="site"> домашняя страничка </param>
        /// <param name="bysday"> День рождения </param>
        /// <param name="note"> Заметка </param>
        /// <param name="photo"> Фотография </param>
        public void EditRow(int rowIndex, string callsign, string fio, string address, string telnum, string email, string icq, string skype, string site,
            DateTime bysday, string note, System.Drawing.Image photo)
        {
            try
            {
                DataRow row = DataSource.Rows[rowIndex];
                // BeginEdit defers validation until all fields, including the photo, are set.
                row.BeginEdit();
                row[Callsign] = callsign;
                row[FIO] = fio;
                row[Address] = address;
                row[TelNum] = telnum;
                row[EMail] = email;
                row[Icq] = icq;
                row[Skype] = skype;
                row[Site] = site;
                row[BysDay] = bysday;
                row[Note] = note;
                SavePhoto(row, photo);
                row.EndEdit();
                // Edits are saved at once, unlike AddNewRow.
                Update(false);
            }
            catch (Exception err)
            {
                throw new ApplicationException(string.Format(Strings.ErrorDataChange, err.Message));
            }
        }
        /// <summary>
        /// Получение фотографии 
        /// </summary>
        /// <param name="rowIndex"> Выбранная запись </param>
        /// <returns></returns>
        public System.Drawing.Image GetPhoto(int rowIndex)
        {
            DataRow row = this.DataSource.Rows[rowIndex];
            // Both DBNull and a zero-length blob mean no photo.
            if (row[Photo] == DBNull.Value)
                return null;
            else
            {
                var data = (byte[])row[Photo];
                if (data.Length == 0)
                    return null;
                else
                {
                    var ms = new MemoryStream(data);
                    try
                    {
                        // GDI+ images decoded from a stream expect it to stay open for their
                        // lifetime, so a copy that needs no stream is returned.
                        using (var image = System.Drawing.Image.FromStream(ms))
                            return new System.Drawing.Bitmap(image);
                    }
                    finally
                    {
                        if (ms != null) ms.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public MyFrends()
        {
        }
    }

    #endregion
}
