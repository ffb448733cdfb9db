/*
 * Holds the user settings as one lazily created shared instance and stores it as XML at
 * ConfigPaths.AppConfigPath. Callers read and change values through Instance. Load swaps in an
 * instance deserialized from the file, and Save writes the current one back. Values changed before
 * a successful Load are lost. Neither method throws on serialization errors; each returns false
 * instead.
 */
using System.IO;
using System.Xml.Serialization;

namespace LoggerNET.Configuration {
    [System.Serializable()]
    public sealed class Settings {
        private static Settings fInstance;
        /// <summary>
        /// These defaults stay in use until a file is loaded; OmniRigHost and OffAutoSideband start
        /// as null and false.
        /// </summary>
        private Settings() {
            AllowCAT = ModeFromBandPlan = true;
            OmniRigConnectionTimeout = 60;
            OmniRigPort = "8005";
            OmniRigLocation = OmniRigLocation.Locale;
            SidebandUp = 10500;
            OmniRigPollInterval = 100;
        }

        private bool fAllowCAT;
        public bool AllowCAT {
            get { return fAllowCAT; }
            set { fAllowCAT = value; }
        }

        private bool fModeFromBandPlan;
        public bool ModeFromBandPlan {
            get { return fModeFromBandPlan; }
            set { fModeFromBandPlan = value; }
        }

        private OmniRigLocation fOmniRigLocation;
        public OmniRigLocation OmniRigLocation {
            get { return fOmniRigLocation; }
            set { fOmniRigLocation = value; }
        }

        private string fOmniRigHost;
        public string OmniRigHost {
            get { return fOmniRigHost; }
            set { fOmniRigHost = value; }
        }

        private string fOmniRigPort;
        public string OmniRigPort {
            get { return fOmniRigPort; }
            set { fOmniRigPort = value; }
        }

        private int fOmniRigConnectionTimeout;
        public int OmniRigConnectionTimeout {
            get { return fOmniRigConnectionTimeout; }
            set { fOmniRigConnectionTimeout = value; }
        }

        private int fOmniRigPollInterval;
        public int OmniRigPollInterval {
            get { return fOmniRigPollInterval; }
            set { fOmniRigPollInterval = value; }
        }

        private bool fOffAutoSideband;
        public bool OffAutoSideband {
            get { return fOffAutoSideband; }
            set { fOffAutoSideband = value; }
        }

        private int fSidebandUp;
        public int SidebandUp {
            get { return fSidebandUp; }
            set { fSidebandUp = value; }
        }

        public static Settings Instance {
            get {
                if (fInstance == null)
                    fInstance = new Settings();
                return fInstance;
            }
        }

        public static bool Save() {
            string path = Path.GetDirectoryName(ConfigPaths.AppConfigPath);
            bool result = false;
            // The folder must exist first because StreamWriter does not create directories.
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            TextWriter writer = new StreamWriter(ConfigPaths.AppConfigPath);
            try {
                serializer.Serialize(writer, Instance);
                result = true;
            }
            catch {
            }
            // Closed on both paths, since the catch swallows the error rather than rethrowing.
            writer.Close();
            return result;
        }

        public static bool Load() {
            bool result = false;
            // A missing file returns false and keeps the current or default instance.
            if (!File.Exists(ConfigPaths.AppConfigPath))
                return result;
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            TextReader reader = new StreamReader(ConfigPaths.AppConfigPath);
            try {
                // Replaces the shared instance, so references taken earlier from Instance no
                // longer see later changes.
                fInstance = serializer.Deserialize(reader) as Settings;
                result = true;
            }
            catch {
            }
            reader.Close();
            return result;
        }
    }
}
