/*
 * Name-and-bytes pair that ConfigDirectory serializes, one per file, into a backup list.
 */
namespace LoggerNET.Configuration {
    [System.Serializable()]
    public struct GZipFile {
        /// <summary>
        /// Chaining to this() lets the properties be assigned inside a struct constructor.
        /// </summary>
        public GZipFile(string name, byte[] data) : this() {
            Name = name;
            Data = data;
        }

        private string fName;
        public string Name {
            get { return fName; }
            set { fName = value; }
        }

        private byte[] fData;
        public byte[] Data {
            get { return fData; }
            set { fData = value; }
        }
    }
}
