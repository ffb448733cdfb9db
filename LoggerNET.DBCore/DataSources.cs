using System;

namespace LoggerNET.DBCore
{
    #region DataSources

    /// <summary>
    /// Статический класс с источниками данных
    /// </summary>
    public static class DataSources
    {
        /// <summary>
        /// Name of the key column shared by the tables.
        /// </summary>
        public const string Guid = "Guid";

        #region Статические данные по работе с классами для данных

        /// <summary>
        /// Задает и получает класс для работы с планом диапазонов
        /// </summary>
        public static BandsPlan BandsPlan { get; set; }
        /// <summary>
        /// Задает и получает класс для работы с библиотекой адресов радиостанций
        /// </summary>
        public static RadioStations RadioStationsLiblary { get; set; }
        /// <summary>
        /// Задает и получает класс для работы с таблицей "Друзья"
        /// </summary>
        public static MyFrends MyFrends { get; set; }
        /// <summary>
        /// Уничтожение таблиц
        /// </summary>
        public static void DisposeAll()
        {
            if (BandsPlan != null)
            {
                BandsPlan.Dispose();
                BandsPlan = null;
            }
            if (RadioStationsLiblary != null)
            {
                RadioStationsLiblary.Dispose();
                RadioStationsLiblary = null;
            }
            if (MyFrends != null)
            {
                MyFrends.Dispose();
                MyFrends = null;
            }
        }
        
        #endregion
    }

    #endregion
}
