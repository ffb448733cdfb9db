/*
 * Checks that settings survive a save and reload, and that backups of the settings folder restore
 * correctly and refuse bad input. Each test first points the config home at a new empty temporary
 * folder through TestConfig.NewConfigHome, so nothing from an earlier test or a real profile is
 * seen.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using LoggerNET.Configuration;
using Xunit;

namespace LoggerNET.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void SettingsSurviveSaveAndLoad()
        {
            TestConfig.NewConfigHome();
            // In a fresh home no settings file exists yet, so Load is expected to report false.
            Assert.False(Settings.Load());
            Settings.Instance.OmniRigLocation = OmniRigLocation.Remote;
            Settings.Instance.OmniRigHost = "localhost";
            Settings.Instance.SidebandUp = 9000;
            Settings.Instance.AllowCAT = false;
            Assert.True(Settings.Save());
            Assert.True(File.Exists(ConfigPaths.AppConfigPath));

            // Changing SidebandUp before reloading shows that 9000 comes back from the saved file,
            // not from values left in Instance.
            Settings.Instance.SidebandUp = 1;
            Assert.True(Settings.Load());
            Assert.Equal(OmniRigLocation.Remote, Settings.Instance.OmniRigLocation);
            Assert.Equal("localhost", Settings.Instance.OmniRigHost);
            Assert.Equal(9000, Settings.Instance.SidebandUp);
            Assert.False(Settings.Instance.AllowCAT);
        }

        [Fact]
        public void BackupRestoresTopLevelFilesOnly()
        {
            string home = TestConfig.NewConfigHome();
            ConfigDirectory.Create();
            File.WriteAllText(Path.Combine(ConfigDirectory.Path, "a.xml"), "first");
            // The data subfolder and its file are there so the test can check that restore skips
            // subfolders; the final assertion expects the folder to be missing.
            Directory.CreateDirectory(Path.Combine(ConfigDirectory.Path, ConfigPaths.DataDirName));
            File.WriteAllText(Path.Combine(ConfigDirectory.Path, ConfigPaths.DataDirName, "data.xml"), "data");
            string backup = Path.Combine(home, "settings" + ConfigDirectory.BackupFileExtention);
            ConfigDirectory.CreateBackup(backup);

            // Deleting the folder first means restore has to recreate it and a.xml from the backup
            // alone.
            ConfigDirectory.Delete();
            Assert.False(Directory.Exists(ConfigDirectory.Path));
            ConfigDirectory.RestoreBackup(backup);
            Assert.Equal("first", File.ReadAllText(Path.Combine(ConfigDirectory.Path, "a.xml")));
            Assert.False(Directory.Exists(Path.Combine(ConfigDirectory.Path, ConfigPaths.DataDirName)));
        }

        [Fact]
        public void DamagedOrEscapingBackupIsRefused()
        {
            string home = TestConfig.NewConfigHome();
            string damaged = Path.Combine(home, "damaged" + ConfigDirectory.BackupFileExtention);
            // Plain text is not a gzip stream, so restore is expected to fail with
            // ConfigDirectoryException and not another exception type.
            File.WriteAllText(damaged, "not a backup");
            Assert.Throws<ConfigDirectoryException>(() => ConfigDirectory.RestoreBackup(damaged));

            // A backup whose entry points outside the settings folder.
            string escaping = Path.Combine(home, "escaping" + ConfigDirectory.BackupFileExtention);
            // Builds a backup in the format restore reads: gzip-compressed XML of GZipFile
            // entries, each with a Name and base64 Data, where "../outside.txt" climbs one level
            // above the settings folder.
            string xml = "<?xml version=\"1.0\"?><ArrayOfGZipFile><GZipFile><Name>../outside.txt</Name>"
                + "<Data>AQID</Data></GZipFile></ArrayOfGZipFile>";
            using (var stream = File.Create(escaping))
            using (var gzip = new GZipStream(stream, CompressionMode.Compress))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(xml);
                gzip.Write(bytes, 0, bytes.Length);
            }
            Assert.Throws<ConfigDirectoryException>(() => ConfigDirectory.RestoreBackup(escaping));
            // Besides throwing, restore must not have written the file one level up.
            Assert.False(File.Exists(Path.Combine(ConfigDirectory.Path, "..", "outside.txt")));
        }
    }
}
