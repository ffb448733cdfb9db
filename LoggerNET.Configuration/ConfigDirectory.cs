/*
 * Manages the per-user configuration directory under the ApplicationData folder. It can create
 * that directory, delete it with everything inside, and pack its files into one backup file or
 * unpack them again. A backup is a GZip-compressed XML list of GZipFile entries, each holding a
 * bare file name and its raw bytes, and CreateBackup and RestoreBackup both rely on that shape.
 * Most failures are rethrown as ConfigDirectoryException with a localized message, and the
 * original exception is dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.IO.Compression;
using LoggerNET.Resources;

namespace LoggerNET.Configuration {
    public static class ConfigDirectory {
        public const string BackupFileExtention =  ".loggernet.config.backup";

        /// <summary>
        /// Combines the user's ApplicationData folder with two fixed subfolder names on every read;
        /// nothing is created on disk here.
        /// </summary>
        public static string Path {
            get {
                string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                return System.IO.Path.Combine(appDataPath, "Example Vendor", "Logger.NET");
            }
        }

        public static void Create() {
            string path = Path;
            // Does nothing when the directory already exists; CreateDirectory also builds any
            // missing parent folders.
            if (!Directory.Exists(path)) {
                try {
                    Directory.CreateDirectory(path);
                }
                catch {
                    throw new ConfigDirectoryException(Strings.ErrorCreateConfigDir);
                }
            }
        }

        public static void Delete() {
            string path = Path;
            if (Directory.Exists(path)) {
                try {
                    // The recursive flag removes all files and subfolders, including the Data
                    // folder.
                    Directory.Delete(path, true);
                }
                catch {
                    throw new ConfigDirectoryException(Strings.ErrorDeleteConfigDir);
                }
            }
        }

        public static void CreateBackup(string backupFileName) {
            MemoryStream mstream = new MemoryStream();
            try {
                var files = new List<GZipFile>();
                // Only files directly in the directory are listed, so files in subfolders such as
                // Data are not in the backup.
                var filePaths = Directory.EnumerateFiles(Path);
                foreach (var filePath in filePaths) {
                    var data = File.ReadAllBytes(filePath);
                    files.Add(new GZipFile(System.IO.Path.GetFileName(filePath), data));
                }
                XmlSerializer serializer = new XmlSerializer(typeof(List<GZipFile>));
                // The whole XML is built in memory first, so the output file is opened only after
                // every source file was read.
                serializer.Serialize(mstream, files);
                using (FileStream stream = new FileStream(backupFileName, FileMode.Create, FileAccess.Write)) {
                    using (GZipStream gstream = new GZipStream(stream, CompressionMode.Compress)) {
                        mstream.WriteTo(gstream);
                    }
                }
            }
            finally {
                mstream.Close();
            }
        }

        public static void RestoreBackup(string backupFileName) {
            string path = Path;

            var files = default(List<GZipFile>);
            XmlSerializer serializer = new XmlSerializer(typeof(List<GZipFile>));
            using (FileStream stream = new FileStream(backupFileName, FileMode.Open, FileAccess.Read)) {
                try {
                    using (GZipStream gstream = new GZipStream(stream, CompressionMode.Decompress)) {
                        files = serializer.Deserialize(gstream) as List<GZipFile>;
                    }
                }
                catch {
                    throw new ConfigDirectoryException(Strings.ErrorReadConfigBackup);
                }
            }

            // The directory is touched only after the backup decoded, so an unreadable backup
            // writes nothing.
            Create();
            try {
                // The trailing separator makes the prefix test reject a sibling folder whose name
                // merely starts with the same text.
                string basePath = System.IO.Path.GetFullPath(path).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar)
                    + System.IO.Path.DirectorySeparatorChar;
                foreach (var fi in files) {
                    string filePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(basePath, fi.Name));
                    // An entry named ..\x.xml resolves to the parent folder, fails this test and
                    // stops the restore; files written before it stay.
                    if (!filePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        throw new ConfigDirectoryException(Strings.ErrorCreateBackupConfigFiles);
                    // FileMode.Create overwrites same-named files, and files absent from the
                    // backup are left in place.
                    using (var fstream = new FileStream(filePath, FileMode.Create, FileAccess.Write)) {
                        fstream.Write(fi.Data, 0, fi.Data.Length);
                    }
                }
            }
            catch {
                throw new ConfigDirectoryException(Strings.ErrorCreateBackupConfigFiles);
            }
        }
    }
}
