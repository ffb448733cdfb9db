using System;
using System.Reflection;

namespace LoggerNET.Versioning
{
    /// <summary>
    /// The operating system the program runs on.
    /// </summary>
    public static class Platform
    {
        /// <summary>
        /// True on Unix and macOS (under Mono), false on Windows.
        /// </summary>
        public static bool IsUnix
        {
            get
            {
                PlatformID platform = Environment.OSVersion.Platform;
                return platform == PlatformID.Unix || platform == PlatformID.MacOSX;
            }
        }
    }

    /// <summary>
    /// Versions shown in the About box.
    /// </summary>
    public static class Versions
    {
        /// <summary>
        /// Version of the program: the assembly that started the process.
        /// </summary>
        public static string AppVersion
        {
            get
            {
                Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                return assembly.GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Version of the running framework's common language runtime.
        /// </summary>
        public static string FrameworkVersion
        {
            get { return Environment.Version.ToString(); }
        }
    }
}
