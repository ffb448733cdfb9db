using System.IO;
using System.Linq;
using LoggerNET.Configuration;
using LoggerNET.DBCore;
using LoggerNET.Forms;
using Xunit;

namespace LoggerNET.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartCreatesTheFilesAndOpensTheDesktop()
        {
            Settings.Instance.AllowCAT = false;
            var main = Ui.StartProgram();
            try
            {
                Assert.True(File.Exists(ConfigPaths.BandsPlanPath));
                Assert.True(File.Exists(ConfigPaths.RadioStationsPath));
                Assert.True(File.Exists(ConfigPaths.MyFrendsPath));
                Assert.True(DataSources.BandsPlan.IsOpen);
                Assert.True(DataSources.RadioStationsLiblary.IsOpen);
                Assert.True(DataSources.MyFrends.IsOpen);
                Ui.Run(() =>
                {
                    Assert.Equal("Logger.NET", main.Text);
                    var open = main.OpenDockWindows.Select(f => f.GetType()).ToList();
                    Assert.Contains(typeof(LogForm), open);
                    Assert.Contains(typeof(StartPageForm), open);
                });
            }
            finally
            {
                Ui.StopProgram(main);
            }
            Assert.Null(DataSources.BandsPlan);
            Assert.True(File.Exists(Path.Combine(ConfigDirectory.Path, MainForm.DesktopsFileName)));
        }
    }
}
