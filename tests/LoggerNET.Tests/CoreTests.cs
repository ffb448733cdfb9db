/*
 * Checks band portion lookup, the Russian-to-Latin key mapping, coordinate text and Maidenhead
 * grid output, and the fixed order of the import/export wizard lists.
 */
using LoggerNET.Core;
using LoggerNET.GeoUtils;
using LoggerNET.ImpExp;
using Xunit;

namespace LoggerNET.Tests
{
    public class CoreTests
    {
        [Fact]
        public void PortionLookupFollowsModeOrderAndMisses()
        {
            // The three portion ranges are in kHz while lookups take Hz; 7035000 falls in both
            // 7000-7040 and 7030-7050, and 7045000 only in the second.
            var band = new Band("7", 7000, 7200, "7000-7040", "7030-7050", "7040-7200", null, "", Sideband.LSB);
            Assert.Equal(Mode.CW, band.GetPortionBand(7035000).Mode);   // CW wins over the overlapping DIG
            Assert.Equal(Mode.DIG, band.GetPortionBand(7045000).Mode);
            Assert.Equal(Mode.SSB, band.GetPortionBand(7100000).Mode);
            Assert.True(band.GetPortionBand(7300000).IsEmpty);
            // The band edge 7200 kHz counts as inside, so 7200000 Hz passes and one hertz more
            // does not.
            Assert.True(band.FreqInBand(7200000));
            Assert.False(band.FreqInBand(7200001));
        }

        [Fact]
        public void MalformedPortionIsEmpty()
        {
            // A range with no dash or a non-numeric end gives an empty portion and no exception.
            Assert.True(new PortionBand(Mode.CW, "7000").IsEmpty);
            Assert.True(new PortionBand(Mode.CW, "7000-x").IsEmpty);
            Assert.True(new Band("1", 1, 2, "a-b", null, null, null, null, Sideband.None).GetPortionBand(1500).IsEmpty);
        }

        [Fact]
        public void RussianKeysGiveLatinLetters()
        {
            // Letters follow the Russian layout on a US keyboard: Й sits on the Q key, ф on A, and
            // '"' on the key that gives '@'. Digits pass through unchanged, and a Latin letter
            // gives char 0.
            Assert.Equal('Q', RuEnTranslator.En('Й'));
            Assert.Equal('a', RuEnTranslator.En('ф'));
            Assert.Equal('@', RuEnTranslator.En('"'));
            Assert.Equal('5', RuEnTranslator.En('5'));
            Assert.Equal((char)0, RuEnTranslator.En('z'));
        }

        [Fact]
        public void CoordinatesAndGrid()
        {
            // Both flags true give short labels with seconds; false gives full words without
            // seconds, and negative values switch to the west and south letters.
            Assert.Equal("Д: 37°30'0'' В; Ш: 55°45'0'' С", Conversion.LatLongToStr(37.5, 55.75, true, true));
            Assert.Equal("Долгота: 37°30' З; Широта: 55°45' Ю", Conversion.LatLongToStr(-37.5, -55.75, false, false));
            // Longitude 37.5+180=217.5 gives field K (217.5/20) and square 8, latitude 145.75
            // gives O and 5, and both remainders times 12 or 24 give 18, that is S.
            Assert.Equal("KO85SS", Conversion.LatLongToGrid(37.5, 55.75));
            Assert.Equal("FM18LV", Conversion.LatLongToGrid(-77.0365, 38.8977));
            Assert.Equal("QF56OD", Conversion.LatLongToGrid(151.2, -33.87));
            Assert.Equal("KO85SX", Conversion.LatLongToGrid(37.5, 55.99));
            // An input of NotCoordinates yields an empty string.
            Assert.Equal(string.Empty, Conversion.LatLongToGrid(Conversion.NotCoordinates, 10));
        }

        [Fact]
        public void WizardListsKeepTheirOrder()
        {
            // The import/export wizard picks the formats by these indexes.
            Assert.Equal("QSO", DataExport.ExportDataList[0]);
            Assert.Equal("Отчёт на соревнование", DataExport.ExportDataList[2]);
            Assert.Equal("QSO", DataImport.ImportDataList[0]);
            Assert.Contains("PDF - файл", DataExport.QSOExportFormats);
            // PDF is an export-only format.
            Assert.DoesNotContain("PDF - файл", DataImport.QSOImportFormats);
        }
    }
}
