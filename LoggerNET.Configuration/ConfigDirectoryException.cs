/*
 * Exception type that ConfigDirectory throws, carrying a localized message, when directory or
 * backup work fails.
 */
using System;

namespace LoggerNET.Configuration {
    public class ConfigDirectoryException : ApplicationException {
        public ConfigDirectoryException() {
        }

        public ConfigDirectoryException(string message)
            : base(message) {
        }
    }
}
