namespace LoggerNET.Resources {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class DBStrings {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        internal DBStrings() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("LoggerNET.Resources.DBStrings", typeof(DBStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        public static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        public static string Age {
            get {
                return ResourceManager.GetString("Age", resourceCulture);
            }
        }
        public static string Azimuth {
            get {
                return ResourceManager.GetString("Azimuth", resourceCulture);
            }
        }
        public static string Band {
            get {
                return ResourceManager.GetString("Band", resourceCulture);
            }
        }
        public static string Begin {
            get {
                return ResourceManager.GetString("Begin", resourceCulture);
            }
        }
        public static string BP {
            get {
                return ResourceManager.GetString("BP", resourceCulture);
            }
        }
        public static string Buro {
            get {
                return ResourceManager.GetString("Buro", resourceCulture);
            }
        }
        public static string Callsign {
            get {
                return ResourceManager.GetString("Callsign", resourceCulture);
            }
        }
        public static string ClusterName {
            get {
                return ResourceManager.GetString("ClusterName", resourceCulture);
            }
        }
        public static string CQ {
            get {
                return ResourceManager.GetString("CQ", resourceCulture);
            }
        }
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        public static string Distance {
            get {
                return ResourceManager.GetString("Distance", resourceCulture);
            }
        }
        public static string DXCC {
            get {
                return ResourceManager.GetString("DXCC", resourceCulture);
            }
        }
        public static string DXCCCont {
            get {
                return ResourceManager.GetString("DXCCCont", resourceCulture);
            }
        }
        public static string DXCCCountry {
            get {
                return ResourceManager.GetString("DXCCCountry", resourceCulture);
            }
        }
        public static string DXCCCq {
            get {
                return ResourceManager.GetString("DXCCCq", resourceCulture);
            }
        }
        public static string DXCCDxcc {
            get {
                return ResourceManager.GetString("DXCCDxcc", resourceCulture);
            }
        }
        public static string DXCCEndDate {
            get {
                return ResourceManager.GetString("DXCCEndDate", resourceCulture);
            }
        }
        public static string DXCCItu {
            get {
                return ResourceManager.GetString("DXCCItu", resourceCulture);
            }
        }
        public static string DXCCLat {
            get {
                return ResourceManager.GetString("DXCCLat", resourceCulture);
            }
        }
        public static string DXCCLon {
            get {
                return ResourceManager.GetString("DXCCLon", resourceCulture);
            }
        }
        public static string DXCCPrefix {
            get {
                return ResourceManager.GetString("DXCCPrefix", resourceCulture);
            }
        }
        public static string DXCCStartDate {
            get {
                return ResourceManager.GetString("DXCCStartDate", resourceCulture);
            }
        }
        public static string DXCCTimeOffset {
            get {
                return ResourceManager.GetString("DXCCTimeOffset", resourceCulture);
            }
        }
        public static string Elevation {
            get {
                return ResourceManager.GetString("Elevation", resourceCulture);
            }
        }
        public static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        public static string Freq {
            get {
                return ResourceManager.GetString("Freq", resourceCulture);
            }
        }
        public static string Gridsquare {
            get {
                return ResourceManager.GetString("Gridsquare", resourceCulture);
            }
        }
        public static string Host {
            get {
                return ResourceManager.GetString("Host", resourceCulture);
            }
        }
        public static string IOTA {
            get {
                return ResourceManager.GetString("IOTA", resourceCulture);
            }
        }
        public static string ITU {
            get {
                return ResourceManager.GetString("ITU", resourceCulture);
            }
        }
        public static string Lat {
            get {
                return ResourceManager.GetString("Lat", resourceCulture);
            }
        }
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        public static string Lon {
            get {
                return ResourceManager.GetString("Lon", resourceCulture);
            }
        }
        public static string Mode {
            get {
                return ResourceManager.GetString("Mode", resourceCulture);
            }
        }
        public static string MyFrendsAddress {
            get {
                return ResourceManager.GetString("MyFrendsAddress", resourceCulture);
            }
        }
        public static string MyFrendsBirthday {
            get {
                return ResourceManager.GetString("MyFrendsBirthday", resourceCulture);
            }
        }
        public static string MyFrendsCallsign {
            get {
                return ResourceManager.GetString("MyFrendsCallsign", resourceCulture);
            }
        }
        public static string MyFrendsEMail {
            get {
                return ResourceManager.GetString("MyFrendsEMail", resourceCulture);
            }
        }
        public static string MyFrendsFIO {
            get {
                return ResourceManager.GetString("MyFrendsFIO", resourceCulture);
            }
        }
        public static string MyFrendsIcq {
            get {
                return ResourceManager.GetString("MyFrendsIcq", resourceCulture);
            }
        }
        public static string MyFrendsNote {
            get {
                return ResourceManager.GetString("MyFrendsNote", resourceCulture);
            }
        }
        public static string MyFrendsPhoto {
            get {
                return ResourceManager.GetString("MyFrendsPhoto", resourceCulture);
            }
        }
        public static string MyFrendsSite {
            get {
                return ResourceManager.GetString("MyFrendsSite", resourceCulture);
            }
        }
        public static string MyFrendsSkype {
            get {
                return ResourceManager.GetString("MyFrendsSkype", resourceCulture);
            }
        }
        public static string MyFrendsTelNum {
            get {
                return ResourceManager.GetString("MyFrendsTelNum", resourceCulture);
            }
        }
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        public static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        public static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        public static string Post {
            get {
                return ResourceManager.GetString("Post", resourceCulture);
            }
        }
        public static string PWR {
            get {
                return ResourceManager.GetString("PWR", resourceCulture);
            }
        }
        public static string QSLMenager {
            get {
                return ResourceManager.GetString("QSLMenager", resourceCulture);
            }
        }
        public static string QSLR {
            get {
                return ResourceManager.GetString("QSLR", resourceCulture);
            }
        }
        public static string QslRDate {
            get {
                return ResourceManager.GetString("QslRDate", resourceCulture);
            }
        }
        public static string QSLS {
            get {
                return ResourceManager.GetString("QSLS", resourceCulture);
            }
        }
        public static string QslSDate {
            get {
                return ResourceManager.GetString("QslSDate", resourceCulture);
            }
        }
        public static string QSLVia {
            get {
                return ResourceManager.GetString("QSLVia", resourceCulture);
            }
        }
        public static string QTH {
            get {
                return ResourceManager.GetString("QTH", resourceCulture);
            }
        }
        public static string RadioLibCreated {
            get {
                return ResourceManager.GetString("RadioLibCreated", resourceCulture);
            }
        }
        public static string RadioLibFreq {
            get {
                return ResourceManager.GetString("RadioLibFreq", resourceCulture);
            }
        }
        public static string RadioLibMode {
            get {
                return ResourceManager.GetString("RadioLibMode", resourceCulture);
            }
        }
        public static string RadioLibModific {
            get {
                return ResourceManager.GetString("RadioLibModific", resourceCulture);
            }
        }
        public static string RadioLibName {
            get {
                return ResourceManager.GetString("RadioLibName", resourceCulture);
            }
        }
        public static string RadioLibNote {
            get {
                return ResourceManager.GetString("RadioLibNote", resourceCulture);
            }
        }
        public static string RadioLibSideband {
            get {
                return ResourceManager.GetString("RadioLibSideband", resourceCulture);
            }
        }
        public static string RcvdVia {
            get {
                return ResourceManager.GetString("RcvdVia", resourceCulture);
            }
        }
        public static string RIG {
            get {
                return ResourceManager.GetString("RIG", resourceCulture);
            }
        }
        public static string RSTR {
            get {
                return ResourceManager.GetString("RSTR", resourceCulture);
            }
        }
        public static string RSTS {
            get {
                return ResourceManager.GetString("RSTS", resourceCulture);
            }
        }
        public static string Satellite {
            get {
                return ResourceManager.GetString("Satellite", resourceCulture);
            }
        }
        public static string SpotsAz {
            get {
                return ResourceManager.GetString("SpotsAz", resourceCulture);
            }
        }
        public static string SpotsBand {
            get {
                return ResourceManager.GetString("SpotsBand", resourceCulture);
            }
        }
        public static string SpotsCallsign {
            get {
                return ResourceManager.GetString("SpotsCallsign", resourceCulture);
            }
        }
        public static string SpotsComment {
            get {
                return ResourceManager.GetString("SpotsComment", resourceCulture);
            }
        }
        public static string SpotsCont {
            get {
                return ResourceManager.GetString("SpotsCont", resourceCulture);
            }
        }
        public static string SpotsCountry {
            get {
                return ResourceManager.GetString("SpotsCountry", resourceCulture);
            }
        }
        public static string SpotsDistance {
            get {
                return ResourceManager.GetString("SpotsDistance", resourceCulture);
            }
        }
        public static string SpotsDXCC {
            get {
                return ResourceManager.GetString("SpotsDXCC", resourceCulture);
            }
        }
        public static string SpotsFreq {
            get {
                return ResourceManager.GetString("SpotsFreq", resourceCulture);
            }
        }
        public static string SpotsMode {
            get {
                return ResourceManager.GetString("SpotsMode", resourceCulture);
            }
        }
        public static string SpotsSpotter {
            get {
                return ResourceManager.GetString("SpotsSpotter", resourceCulture);
            }
        }
        public static string SpotsUtc {
            get {
                return ResourceManager.GetString("SpotsUtc", resourceCulture);
            }
        }
        public static string TimeOff {
            get {
                return ResourceManager.GetString("TimeOff", resourceCulture);
            }
        }
        public static string TimeOn {
            get {
                return ResourceManager.GetString("TimeOn", resourceCulture);
            }
        }
        public static string UserBand {
            get {
                return ResourceManager.GetString("UserBand", resourceCulture);
            }
        }
        public static string WKD {
            get {
                return ResourceManager.GetString("WKD", resourceCulture);
            }
        }
    }
}
