using System;
using System.IO;
using Xunit;

// Every test shares the one settings folder of the process, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LoggerNET.Tests
{
    /// <summary>
    /// Points the settings folder (ApplicationData, that is XDG_CONFIG_HOME under Mono) and
    /// LocalApplicationData (XDG_DATA_HOME, where Mono keeps user.config) at a new temporary
    /// folder, so that no test touches a real settings folder.
    /// </summary>
    public static class TestConfig
    {
        /// <summary>
        /// Gives an empty settings root of its own to the calling test.
        /// </summary>
        public static string NewConfigHome()
        {
            string home = Path.Combine(Path.GetTempPath(), "loggernet-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "local"));
            return home;
        }
    }
}
