/*
 * Two-value setting stored in Settings.OmniRigLocation; Locale is its default.
 */
namespace LoggerNET.Configuration {
    public enum OmniRigLocation {
        Locale,
        Remote
    }
}
