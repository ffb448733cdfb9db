/*
 * Builds the full paths of the configuration and data files from ConfigDirectory.Path, recomputing
 * them on each access. The settings file and the grid layout file sit directly in the config
 * directory, while the band plan, band history and the two SQLite databases sit in its Data
 * subfolder. Only the top-level files are picked up by ConfigDirectory.CreateBackup. None of these
 * properties checks or creates anything on disk.
 */
using System.IO;

namespace LoggerNET.Configuration {
    public static class ConfigPaths {
        public const string BandsPlanFileName = "bandsplan.xml";
        public const string BandsHistoryFileName =  "bandshistory.xml";
        public const string RadioStationsFileName = "radiostations.sqlite";
        public const string MyFrendsFileName = "myfrends.sqlite";
        public const string AppConfigFileName = "loggernet.config.xml";
        /// <summary>
        /// Subfolder name placed between the config directory and each data file name.
        /// </summary>
        public const string DataDirName = "Data";

        public const string RadioStationsGridConfig = "radiostationsgrid.config.xml";

        public static string AppConfigPath {
            get {
                return System.IO.Path.Combine(ConfigDirectory.Path, AppConfigFileName);
            }
        }

        public static string BandsPlanPath {
            get {
                return System.IO.Path.Combine(ConfigDirectory.Path, DataDirName, BandsPlanFileName);
            }
        }

        public static string BandsHistoryPath {
            get {
                return System.IO.Path.Combine(ConfigDirectory.Path, DataDirName, BandsHistoryFileName);
            }
        }

        public static string RadioStationsPath {
            get {
                return System.IO.Path.Combine(ConfigDirectory.Path, DataDirName, RadioStationsFileName);
            }
        }

        public static string RadioStationsGridConfigPath {
            get {
                return System.IO.Path.Combine(ConfigDirectory.Path, RadioStationsGridConfig);
            }
        }

        public static string MyFrendsPath {
            get {
                return System.IO.Path.Combine(ConfigDirectory.Path, DataDirName, MyFrendsFileName);
            }
        }
    }
}
