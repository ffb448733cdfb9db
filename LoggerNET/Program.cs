using System;
using System.Windows.Forms;

using RsDesign.Controls.Dialogs;

using LoggerNET.CAT;
using LoggerNET.Core;
using LoggerNET.DBCore;
using LoggerNET.Forms;
using LoggerNET.Configuration;

namespace LoggerNET
{
    /// <summary>
    /// Точка входа программы.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Главная точка входа приложения.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Start();
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message, MessageBoxIcon.Error);
                return;
            }

            Application.Run(new MainForm());
        }

        /// <summary>
        /// Создаёт папку настроек и недостающие файлы данных, загружает настройки, историю
        /// диапазонов и источники данных.
        /// </summary>
        internal static void Start()
        {
            ConfigDirectory.Create();
            new Recovery().CheckExistsTables();
            Settings.Load();
            BandsHistory.Load();

            DataSources.BandsPlan = new BandsPlan();
            DataSources.BandsPlan.LoadData();
            DataSources.RadioStationsLiblary = new RadioStations();
            DataSources.RadioStationsLiblary.LoadData();
            DataSources.MyFrends = new MyFrends();
            DataSources.MyFrends.LoadData();
        }

        /// <summary>
        /// Отключает CAT, сохраняет историю диапазонов и освобождает источники данных.
        /// </summary>
        internal static void Stop()
        {
            OmniRigExt.Disconnect();
            BandsHistory.Save();
            DataSources.DisposeAll();
        }
    }
}
