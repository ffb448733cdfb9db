/*
 * Restores the program's external data files: for the bands plan, radio stations and friends
 * files, any file that is missing is written from content bundled in the program's resources, and
 * files already present are left untouched. A failed write is reported as an ApplicationException
 * whose message names the file and its target directory.
 */
using System;
using System.IO;
using LoggerNET.Resources;
using LoggerNET.Configuration;

namespace LoggerNET.Core
{
    public class Recovery
    {
        /// <summary>
        /// Выполняет проверку наличия внешних таблиц в соответствующий каталогах.
        /// </summary>
        /// <exception cref="System.ApplicationException"></exception>
        public void CheckExistsTables()
        {
            // Only the bands plan's directory is created here; it must exist before the first
            // write, or File.WriteAllText fails and the exception below is thrown.
            string dir = Path.GetDirectoryName(ConfigPaths.BandsPlanPath);
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            // Bands Plan
            string filePath = ConfigPaths.BandsPlanPath;
            if (!File.Exists(filePath))
            {
                try
                {
                    // Written as text, while the two database files below are written as raw
                    // bytes.
                    File.WriteAllText(filePath, Files.BandsPlan);
                }
                catch
                {
                    throw new ApplicationException(string.Format(Strings.RecoveryErrorCreateFile, "bandsplan.xml", Path.GetDirectoryName(filePath)));
                }
            }
            // RadioStations
            filePath = ConfigPaths.RadioStationsPath;
            if (!File.Exists(filePath))
            {
                try
                {
                    File.WriteAllBytes(filePath, Files.radiostations);
                }
                catch
                {
                    throw new ApplicationException(string.Format(Strings.RecoveryErrorCreateFile, "radiostations.sqlite", Path.GetDirectoryName(filePath)));
                }
            }
            // My Frend's
            filePath = ConfigPaths.MyFrendsPath;
            if (!File.Exists(filePath))
            {
                try
                {
                    File.WriteAllBytes(filePath, Files.myfrends);
                }
                catch
                {
                    throw new ApplicationException(string.Format(Strings.RecoveryErrorCreateFile, "myfrends.sqlite", Path.GetDirectoryName(filePath)));
                }
            }
        }
    }
}
