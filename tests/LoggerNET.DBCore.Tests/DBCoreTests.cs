/*
 * Tests of the data layer working on files in a fresh settings folder. Recovery writes the bundled
 * band plan, station list and friends list. BandsPlan, RadioStations and MyFrends load these
 * files, change their rows and save them, and a second, newly loaded instance reads the changes
 * back. Every test begins from TestConfig.NewConfigHome so it sees no files left by another test.
 * Finder is driven on a loaded table's DataSource and reports each hit through its Complete and
 * NoDataFound events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using LoggerNET.Configuration;
using LoggerNET.Core;
using LoggerNET.DBCore;
using LoggerNET.Resources;
using Xunit;

namespace LoggerNET.Tests
{
    public class DBCoreTests
    {
        /// <summary>
        /// A fresh settings folder with the data files that the program writes at its first start.
        /// </summary>
        private static void NewDataFolder()
        {
            // The home is reset before Recovery runs, so Recovery finds no table files and writes
            // all three from the resources.
            TestConfig.NewConfigHome();
            ConfigDirectory.Create();
            new Recovery().CheckExistsTables();
        }

        /// <summary>
        /// Each call builds a new plan from the file on disk, so tests use it to prove that a
        /// change was saved and not only held in memory.
        /// </summary>
        private static BandsPlan LoadBandsPlan()
        {
            var plan = new BandsPlan();
            plan.LoadData();
            return plan;
        }

        [Fact]
        public void RecoveryCreatesMissingFilesAndKeepsExisting()
        {
            NewDataFolder();
            Assert.Equal(Files.BandsPlan, File.ReadAllText(ConfigPaths.BandsPlanPath));
            Assert.Equal(Files.radiostations, File.ReadAllBytes(ConfigPaths.RadioStationsPath));
            Assert.Equal(Files.myfrends, File.ReadAllBytes(ConfigPaths.MyFrendsPath));

            // Both files now hold content that differs from the resources; the second Recovery run
            // must leave them as they are.
            File.WriteAllText(ConfigPaths.BandsPlanPath, "мой план");
            File.WriteAllBytes(ConfigPaths.RadioStationsPath, new byte[] { 1 });
            new Recovery().CheckExistsTables();
            Assert.Equal("мой план", File.ReadAllText(ConfigPaths.BandsPlanPath));
            Assert.Equal(new byte[] { 1 }, File.ReadAllBytes(ConfigPaths.RadioStationsPath));
        }

        [Fact]
        public void BandsPlanLoadReportsMissingAndDamagedFile()
        {
            // No NewDataFolder here, so the band plan file does not exist and LoadData throws the
            // not-exist message.
            TestConfig.NewConfigHome();
            var plan = new BandsPlan();
            Assert.Equal(Strings.BandsPlanNoExist, Assert.Throws<ApplicationException>(() => plan.LoadData()).Message);

            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPaths.BandsPlanPath));
            // An unclosed XML fragment: the load fails with the open-error message, the plan stays
            // closed, and GetBand then returns null instead of throwing.
            File.WriteAllText(ConfigPaths.BandsPlanPath, "<BandsPlanDataSet><BandsPlan>");
            Assert.Equal(Strings.BandsPlanErrorOpen, Assert.Throws<ApplicationException>(() => plan.LoadData()).Message);
            Assert.False(plan.IsOpen);
            Assert.Null(plan.GetBand("14"));
        }

        [Fact]
        public void DefaultBandsPlanFindsBandsByNameAndFrequency()
        {
            NewDataFolder();
            var plan = LoadBandsPlan();
            Assert.Equal(new[] { "1.8", "3.5", "7", "10.1", "14", "18", "21", "24.9", "28", "50", "144", "430" }, plan.BandNames);
            foreach (string name in plan.BandNames)
                Assert.Equal(name, plan.GetBand(name).BandName);

            // Band limits are in kHz (14000..14350), while GetPortionBand and GetBand(number) take
            // Hz, e.g. 14010000 Hz is 14010 kHz in the CW part.
            Band band = plan.GetBand("14");
            Assert.Equal(14000, band.Begin);
            Assert.Equal(14350, band.End);
            Assert.Equal(Sideband.USB, band.Sideband);
            Assert.Equal(Mode.CW, band.GetPortionBand(14010000).Mode);
            Assert.Equal(Mode.DIG, band.GetPortionBand(14074000).Mode);

            // Lookup by frequency: 7100000 Hz = 7100 kHz falls inside the 7 band.
            band = plan.GetBand(7100000);
            Assert.Equal("7", band.BandName);
            Assert.Equal(Sideband.LSB, band.Sideband);
            Assert.Equal(Mode.SSB, band.GetPortionBand(7100000).Mode);
            Assert.Equal(Mode.FM, plan.GetBand(145500000).GetPortionBand(145500000).Mode);

            // 12 MHz lies between the 10.1 and 14 bands, so no band holds it and null comes back.
            Assert.Null(plan.GetBand(12000000));
            Assert.Null(plan.GetBand("15"));
        }

        [Fact]
        public void BandsPlanChangesAreKeptInFile()
        {
            TestConfig.NewConfigHome();
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPaths.BandsPlanPath));
            var plan = new BandsPlan();
            // With no Recovery, CreateTable makes an empty plan file so that LoadData has
            // something to open.
            plan.CreateTable();
            plan.LoadData();
            // Arguments are name, begin and end in kHz, five "from-to" range strings in kHz, then
            // sideband; the checks below show the second string marks SSB (3700 kHz in 3600-3900)
            // and the third DIG (1840 kHz in 1838-1843).
            plan.AddNewRow("1.8", 1810, 2000, "1810-1838", "1843-2000", "1838-1843", "", "", Sideband.LSB);
            plan.AddNewRow("3.5", 3500, 3800, "", "", "", "", "", Sideband.LSB);
            plan.AddNewRow("7", 7000, 7200, "", "", "", "", "", Sideband.LSB);
            // A second band named "7" throws, and the reloaded count stays 3, so each successful
            // add was written at once.
            Assert.Throws<ApplicationException>(() => plan.AddNewRow("7", 1, 2, "", "", "", "", "", Sideband.None));
            Assert.Equal(3, LoadBandsPlan().RowCount);

            plan.EditRow(1, "3.6", 3500, 3900, "3500-3570", "3600-3900", "3570-3600", "", "", Sideband.LSB);
            Band band = LoadBandsPlan().GetBand("3.6");
            Assert.Equal(3900, band.End);
            Assert.Equal(Mode.SSB, band.GetPortionBand(3700000).Mode);

            // Rows are addressed by index: MoveRowUp(2) turns [1.8, 3.6, 7] into [1.8, 7, 3.6],
            // and MoveRowDown(0) then gives [7, 1.8, 3.6].
            plan.MoveRowUp(2);
            Assert.Equal(new[] { "1.8", "7", "3.6" }, LoadBandsPlan().BandNames);
            plan.MoveRowDown(0);
            Assert.Equal(new[] { "7", "1.8", "3.6" }, LoadBandsPlan().BandNames);
            plan.DeleteRow(0);
            plan = LoadBandsPlan();
            Assert.Equal(new[] { "1.8", "3.6" }, plan.BandNames);
            Assert.Equal(Mode.DIG, plan.GetBand(1840000).GetPortionBand(1840000).Mode);
        }

        [Fact]
        public void RadioStationsAreAddedEditedAndDeleted()
        {
            NewDataFolder();
            var stations = new RadioStations();
            stations.LoadData();
            stations.AddNewRow("RWM", 9996, Mode.CW, Sideband.USB, "Эталон частоты");

            var fresh = new RadioStations();
            fresh.LoadData();
            // Row layout as checked: 1 name, 2 frequency as long, 3 mode text, 4 sideband text, 5
            // description, 6 a DateTime, 7 an empty string after an add and non-empty after an
            // edit.
            object[] row = fresh.GetRowData(0);
            Assert.Equal("RWM", row[1]);
            Assert.Equal(9996L, row[2]);
            Assert.Equal("CW", row[3]);
            Assert.Equal("USB", row[4]);
            Assert.Equal("Эталон частоты", row[5]);
            Assert.IsType<DateTime>(row[6]);
            Assert.Equal(string.Empty, row[7]);

            fresh.EditRow(0, "RWM", 14996, Mode.AM, Sideband.None, "");
            fresh = new RadioStations();
            fresh.LoadData();
            row = fresh.GetRowData(0);
            Assert.Equal(14996L, row[2]);
            Assert.Equal("AM", row[3]);
            Assert.NotEqual(string.Empty, row[7]);

            // A delete made on the DataSource reaches the file only through Update; the older
            // instance then rereads it with LoadData and finds no rows.
            fresh.DataSource.Rows[0].Delete();
            fresh.Update();
            stations.LoadData();
            Assert.Equal(0, stations.RowCount);
        }

        [Theory]
        [InlineData(1000, 600, 500, 300)]
        [InlineData(800, 800, 500, 500)]
        public void MyFrendsPhotoIsScaledTo500Pixels(int width, int height, int scaledWidth, int scaledHeight)
        {
            NewDataFolder();
            var frends = new MyFrends();
            frends.LoadData();
            var birthday = new DateTime(1970, 5, 7);
            // The row is added without a photo and written with Update(true), so GetPhoto on the
            // reloaded row gives null.
            frends.AddNewRow("UA3AAA", "Иванов Иван Иванович", "Москва", "", "", "", "", "", birthday, "", null);
            frends.Update(true);

            var fresh = new MyFrends();
            fresh.LoadData();
            Assert.Equal("UA3AAA", fresh.DataSource.Rows[0][MyFrends.Callsign]);
            Assert.Equal(birthday, fresh.DataSource.Rows[0][MyFrends.BysDay]);
            Assert.Null(fresh.GetPhoto(0));

            // The source bitmap is disposed as soon as EditRow returns. The photo checked below
            // comes from the first instance after it reloads the file, with the longer side scaled
            // to 500 and the ratio kept, e.g. 1000x600 gives 500x300.
            using (var photo = new Bitmap(width, height))
                fresh.EditRow(0, "UA3AAA", "Иванов Иван Иванович", "Москва", "", "", "", "", "", birthday, "Фото", photo);
            frends.LoadData();
            using (Image scaled = frends.GetPhoto(0))
                Assert.Equal(new Size(scaledWidth, scaledHeight), scaled.Size);
        }

        [Fact]
        public void FinderSearchesStringAndIntColumns()
        {
            NewDataFolder();
            var plan = LoadBandsPlan();
            var finder = new Finder(plan.DataSource);
            var found = new List<int>();
            bool notFound = false;
            finder.Complete += (s, e) => found.Add(e.RowIndex);
            finder.NoDataFound += (s, e) => notFound = true;

            // Find returns the number of hits and raises Complete for the first one; each FindNext
            // raises it for the next. The rows come in text order of the name: "1.8", "10.1",
            // "14", "144", "18" are rows 0, 3, 4, 10, 5, and the sixth call wraps back to row 0.
            Assert.Equal(5, finder.Find("Диапазон", "1"));
            finder.FindNext();
            finder.FindNext();
            finder.FindNext();
            finder.FindNext();
            finder.FindNext();
            Assert.Equal(new[] { 0, 3, 4, 10, 5, 0 }, found);

            // The third argument makes "14" match row 4 alone, leaving out "144".
            Assert.Equal(1, finder.Find("Диапазон", "14", true));
            Assert.Equal(4, found[found.Count - 1]);
            // An int column is searched with a number; with the flag set, 7000 matches only the 7
            // band, row 2.
            Assert.Equal(2, finder.Find("Начало", 144000));
            Assert.Equal(1, finder.Find("Начало", 7000, true));
            Assert.Equal(2, found[found.Count - 1]);
            Assert.False(notFound);

            // No hit returns 0 and raises NoDataFound; this is the first time the flag gets set.
            Assert.Equal(0, finder.Find("Диапазон", "99"));
            Assert.True(notFound);

            // A column name with spaces and commas.
            var frends = new MyFrends();
            frends.LoadData();
            // The row is not saved; Finder works on the in-memory table.
            frends.AddNewRow("UA3AAA", "Иванов Иван Иванович", "", "", "", "", "", "", DateTime.Today, "", null);
            Assert.Equal(1, new Finder(frends.DataSource).Find(MyFrends.FIO, "Иванов"));
        }
    }
}
