namespace LoggerNET.Resources {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Reflection;
    using System.Resources;
    using System.Globalization;
    using System.ComponentModel;
    
    
    [DebuggerNonUserCodeAttribute()]
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Strings {
        
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        
        internal Strings() {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager manager = new ResourceManager("LoggerNET.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string ActiveLogNoParams {
            get {
                return ResourceManager.GetString("ActiveLogNoParams", resourceCulture);
            }
        }
        
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        public static string AddQSOInBookmark {
            get {
                return ResourceManager.GetString("AddQSOInBookmark", resourceCulture);
            }
        }
        
        public static string AddQSOInPrintQueque {
            get {
                return ResourceManager.GetString("AddQSOInPrintQueque", resourceCulture);
            }
        }
        
        public static string AdifExportSuccesfull {
            get {
                return ResourceManager.GetString("AdifExportSuccesfull", resourceCulture);
            }
        }
        
        public static string AdifImportSkipLog {
            get {
                return ResourceManager.GetString("AdifImportSkipLog", resourceCulture);
            }
        }
        
        public static string AdifImportSuccesfull {
            get {
                return ResourceManager.GetString("AdifImportSuccesfull", resourceCulture);
            }
        }
        
        public static string AdifNoData {
            get {
                return ResourceManager.GetString("AdifNoData", resourceCulture);
            }
        }
        
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        public static string AND {
            get {
                return ResourceManager.GetString("AND", resourceCulture);
            }
        }
        
        public static string AreaDeletePromt {
            get {
                return ResourceManager.GetString("AreaDeletePromt", resourceCulture);
            }
        }
        
        public static string AreaDXCCAdd {
            get {
                return ResourceManager.GetString("AreaDXCCAdd", resourceCulture);
            }
        }
        
        public static string AreaDXCCEdit {
            get {
                return ResourceManager.GetString("AreaDXCCEdit", resourceCulture);
            }
        }
        
        public static string AzimuthListErrorLoad {
            get {
                return ResourceManager.GetString("AzimuthListErrorLoad", resourceCulture);
            }
        }
        
        public static string BandInput {
            get {
                return ResourceManager.GetString("BandInput", resourceCulture);
            }
        }
        
        public static string BandsEditorFormCaption {
            get {
                return ResourceManager.GetString("BandsEditorFormCaption", resourceCulture);
            }
        }
        
        public static string BandsHistoryLoad {
            get {
                return ResourceManager.GetString("BandsHistoryLoad", resourceCulture);
            }
        }
        
        public static string BandsPlanAdd {
            get {
                return ResourceManager.GetString("BandsPlanAdd", resourceCulture);
            }
        }
        
        public static string BandsPlanDeletePromt {
            get {
                return ResourceManager.GetString("BandsPlanDeletePromt", resourceCulture);
            }
        }
        
        public static string BandsPlanEdit {
            get {
                return ResourceManager.GetString("BandsPlanEdit", resourceCulture);
            }
        }
        
        public static string BandsPlanErrorOpen {
            get {
                return ResourceManager.GetString("BandsPlanErrorOpen", resourceCulture);
            }
        }
        
        public static string BandsPlanNoBand {
            get {
                return ResourceManager.GetString("BandsPlanNoBand", resourceCulture);
            }
        }
        
        public static string BandsPlanNoBegin {
            get {
                return ResourceManager.GetString("BandsPlanNoBegin", resourceCulture);
            }
        }
        
        public static string BandsPlanNoEnd {
            get {
                return ResourceManager.GetString("BandsPlanNoEnd", resourceCulture);
            }
        }
        
        public static string BandsPlanNoExist {
            get {
                return ResourceManager.GetString("BandsPlanNoExist", resourceCulture);
            }
        }
        
        public static string BeginVacuum {
            get {
                return ResourceManager.GetString("BeginVacuum", resourceCulture);
            }
        }
        
        public static string BugReport {
            get {
                return ResourceManager.GetString("BugReport", resourceCulture);
            }
        }
        
        public static string CallsignAbout {
            get {
                return ResourceManager.GetString("CallsignAbout", resourceCulture);
            }
        }
        
        public static string CallsignInfo {
            get {
                return ResourceManager.GetString("CallsignInfo", resourceCulture);
            }
        }
        
        public static string CallsignInput {
            get {
                return ResourceManager.GetString("CallsignInput", resourceCulture);
            }
        }
        
        public static string CallsingMyFrendInfo {
            get {
                return ResourceManager.GetString("CallsingMyFrendInfo", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CancelQSOPromt {
            get {
                return ResourceManager.GetString("CancelQSOPromt", resourceCulture);
            }
        }
        
        public static string CATDisabled {
            get {
                return ResourceManager.GetString("CATDisabled", resourceCulture);
            }
        }
        
        public static string ChangeSettings {
            get {
                return ResourceManager.GetString("ChangeSettings", resourceCulture);
            }
        }
        
        public static string CheckedTablesFiles {
            get {
                return ResourceManager.GetString("CheckedTablesFiles", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string ClusterAdd {
            get {
                return ResourceManager.GetString("ClusterAdd", resourceCulture);
            }
        }
        
        public static string ClusterCommandDeletePromt {
            get {
                return ResourceManager.GetString("ClusterCommandDeletePromt", resourceCulture);
            }
        }
        
        public static string ClusterConnect {
            get {
                return ResourceManager.GetString("ClusterConnect", resourceCulture);
            }
        }
        
        public static string ClusterDefaultCommandList {
            get {
                return ResourceManager.GetString("ClusterDefaultCommandList", resourceCulture);
            }
        }
        
        public static string ClusterDeletePromt {
            get {
                return ResourceManager.GetString("ClusterDeletePromt", resourceCulture);
            }
        }
        
        public static string ClusterDisconnect {
            get {
                return ResourceManager.GetString("ClusterDisconnect", resourceCulture);
            }
        }
        
        public static string ClusterEdit {
            get {
                return ResourceManager.GetString("ClusterEdit", resourceCulture);
            }
        }
        
        public static string ClusterEditorFormCaption {
            get {
                return ResourceManager.GetString("ClusterEditorFormCaption", resourceCulture);
            }
        }
        
        public static string ClusterErrorReadCommands {
            get {
                return ResourceManager.GetString("ClusterErrorReadCommands", resourceCulture);
            }
        }
        
        public static string ClusterErrorWriteCommands {
            get {
                return ResourceManager.GetString("ClusterErrorWriteCommands", resourceCulture);
            }
        }
        
        public static string ClusterInputHost {
            get {
                return ResourceManager.GetString("ClusterInputHost", resourceCulture);
            }
        }
        
        public static string ClusterInputName {
            get {
                return ResourceManager.GetString("ClusterInputName", resourceCulture);
            }
        }
        
        public static string ClusterInputPort {
            get {
                return ResourceManager.GetString("ClusterInputPort", resourceCulture);
            }
        }
        
        public static string ClustersErrorOpen {
            get {
                return ResourceManager.GetString("ClustersErrorOpen", resourceCulture);
            }
        }
        
        public static string ClustersNoExist {
            get {
                return ResourceManager.GetString("ClustersNoExist", resourceCulture);
            }
        }
        
        public static string ClusterTaskAlarmText {
            get {
                return ResourceManager.GetString("ClusterTaskAlarmText", resourceCulture);
            }
        }
        
        public static string ClusterTaskDeletePromt {
            get {
                return ResourceManager.GetString("ClusterTaskDeletePromt", resourceCulture);
            }
        }
        
        public static string ClusterTaskErrorAddNew {
            get {
                return ResourceManager.GetString("ClusterTaskErrorAddNew", resourceCulture);
            }
        }
        
        public static string ClusterTaskErrorEdit {
            get {
                return ResourceManager.GetString("ClusterTaskErrorEdit", resourceCulture);
            }
        }
        
        public static string ClusterTaskErrorLoad {
            get {
                return ResourceManager.GetString("ClusterTaskErrorLoad", resourceCulture);
            }
        }
        
        public static string ClusterUseDeletePromt {
            get {
                return ResourceManager.GetString("ClusterUseDeletePromt", resourceCulture);
            }
        }
        
        public static string ConnectToOmniRig {
            get {
                return ResourceManager.GetString("ConnectToOmniRig", resourceCulture);
            }
        }
        
        public static string Coord {
            get {
                return ResourceManager.GetString("Coord", resourceCulture);
            }
        }
        
        public static string CreateNewLogNoDxccPrompt {
            get {
                return ResourceManager.GetString("CreateNewLogNoDxccPrompt", resourceCulture);
            }
        }
        
        public static string CTYBadFormat {
            get {
                return ResourceManager.GetString("CTYBadFormat", resourceCulture);
            }
        }
        
        public static string CTYNoExist {
            get {
                return ResourceManager.GetString("CTYNoExist", resourceCulture);
            }
        }
        
        public static string DataBaseNotExist {
            get {
                return ResourceManager.GetString("DataBaseNotExist", resourceCulture);
            }
        }
        
        public static string DataLoading {
            get {
                return ResourceManager.GetString("DataLoading", resourceCulture);
            }
        }
        
        public static string DataSaveQuestion {
            get {
                return ResourceManager.GetString("DataSaveQuestion", resourceCulture);
            }
        }
        
        public static string DateBegin {
            get {
                return ResourceManager.GetString("DateBegin", resourceCulture);
            }
        }
        
        public static string DateEnd {
            get {
                return ResourceManager.GetString("DateEnd", resourceCulture);
            }
        }
        
        public static string DateInput {
            get {
                return ResourceManager.GetString("DateInput", resourceCulture);
            }
        }
        
        public static string DefaultQSOManualRules {
            get {
                return ResourceManager.GetString("DefaultQSOManualRules", resourceCulture);
            }
        }
        
        public static string DefaultQSORules {
            get {
                return ResourceManager.GetString("DefaultQSORules", resourceCulture);
            }
        }
        
        public static string DeleteBackupLogsPromt {
            get {
                return ResourceManager.GetString("DeleteBackupLogsPromt", resourceCulture);
            }
        }
        
        public static string DeleteQSOPromt {
            get {
                return ResourceManager.GetString("DeleteQSOPromt", resourceCulture);
            }
        }
        
        public static string DeleteSelectQSOPromt {
            get {
                return ResourceManager.GetString("DeleteSelectQSOPromt", resourceCulture);
            }
        }
        
        public static string DesktopDeletePromt {
            get {
                return ResourceManager.GetString("DesktopDeletePromt", resourceCulture);
            }
        }
        
        public static string DesktopName {
            get {
                return ResourceManager.GetString("DesktopName", resourceCulture);
            }
        }
        
        public static string DesktopsNotOneDelete {
            get {
                return ResourceManager.GetString("DesktopsNotOneDelete", resourceCulture);
            }
        }
        
        public static string DuplicateDeletePromptAll {
            get {
                return ResourceManager.GetString("DuplicateDeletePromptAll", resourceCulture);
            }
        }
        
        public static string DuplicateDeletePromptCurrent {
            get {
                return ResourceManager.GetString("DuplicateDeletePromptCurrent", resourceCulture);
            }
        }
        
        public static string DuplicatesDeleting {
            get {
                return ResourceManager.GetString("DuplicatesDeleting", resourceCulture);
            }
        }
        
        public static string DXCCAdd {
            get {
                return ResourceManager.GetString("DXCCAdd", resourceCulture);
            }
        }
        
        public static string DXCCAreaEditor {
            get {
                return ResourceManager.GetString("DXCCAreaEditor", resourceCulture);
            }
        }
        
        public static string DXCCDeletePromt {
            get {
                return ResourceManager.GetString("DXCCDeletePromt", resourceCulture);
            }
        }
        
        public static string DXCCEdit {
            get {
                return ResourceManager.GetString("DXCCEdit", resourceCulture);
            }
        }
        
        public static string DXCCEditorFormCaption {
            get {
                return ResourceManager.GetString("DXCCEditorFormCaption", resourceCulture);
            }
        }
        
        public static string E {
            get {
                return ResourceManager.GetString("E", resourceCulture);
            }
        }
        
        public static string EditLogCoord {
            get {
                return ResourceManager.GetString("EditLogCoord", resourceCulture);
            }
        }
        
        public static string EditLogData {
            get {
                return ResourceManager.GetString("EditLogData", resourceCulture);
            }
        }
        
        public static string EditLogFormText {
            get {
                return ResourceManager.GetString("EditLogFormText", resourceCulture);
            }
        }
        
        public static string EditLogOperator {
            get {
                return ResourceManager.GetString("EditLogOperator", resourceCulture);
            }
        }
        
        public static string EditLogServices {
            get {
                return ResourceManager.GetString("EditLogServices", resourceCulture);
            }
        }
        
        public static string ErrExport {
            get {
                return ResourceManager.GetString("ErrExport", resourceCulture);
            }
        }
        
        public static string ErrImport {
            get {
                return ResourceManager.GetString("ErrImport", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ErrorAddQSLToLib {
            get {
                return ResourceManager.GetString("ErrorAddQSLToLib", resourceCulture);
            }
        }
        
        public static string ErrorAddQSO {
            get {
                return ResourceManager.GetString("ErrorAddQSO", resourceCulture);
            }
        }
        
        public static string ErrorAutoRun {
            get {
                return ResourceManager.GetString("ErrorAutoRun", resourceCulture);
            }
        }
        
        public static string ErrorChangeLogParams {
            get {
                return ResourceManager.GetString("ErrorChangeLogParams", resourceCulture);
            }
        }
        
        public static string ErrorClearLog {
            get {
                return ResourceManager.GetString("ErrorClearLog", resourceCulture);
            }
        }
        
        public static string ErrorConnectDataExt {
            get {
                return ResourceManager.GetString("ErrorConnectDataExt", resourceCulture);
            }
        }
        
        public static string ErrorCreateBackupConfigFiles {
            get {
                return ResourceManager.GetString("ErrorCreateBackupConfigFiles", resourceCulture);
            }
        }
        
        public static string ErrorCreateConfigDir {
            get {
                return ResourceManager.GetString("ErrorCreateConfigDir", resourceCulture);
            }
        }
        
        public static string ErrorCreateLog {
            get {
                return ResourceManager.GetString("ErrorCreateLog", resourceCulture);
            }
        }
        
        public static string ErrorDataBase {
            get {
                return ResourceManager.GetString("ErrorDataBase", resourceCulture);
            }
        }
        
        public static string ErrorDataBaseOpen {
            get {
                return ResourceManager.GetString("ErrorDataBaseOpen", resourceCulture);
            }
        }
        
        public static string ErrorDataChange {
            get {
                return ResourceManager.GetString("ErrorDataChange", resourceCulture);
            }
        }
        
        public static string ErrorDeleteConfigDir {
            get {
                return ResourceManager.GetString("ErrorDeleteConfigDir", resourceCulture);
            }
        }
        
        public static string ErrorDeleted {
            get {
                return ResourceManager.GetString("ErrorDeleted", resourceCulture);
            }
        }
        
        public static string ErrorDeleteLog {
            get {
                return ResourceManager.GetString("ErrorDeleteLog", resourceCulture);
            }
        }
        
        public static string ErrorDelQSLFromLib {
            get {
                return ResourceManager.GetString("ErrorDelQSLFromLib", resourceCulture);
            }
        }
        
        public static string ErrorEditQSO {
            get {
                return ResourceManager.GetString("ErrorEditQSO", resourceCulture);
            }
        }
        
        public static string ErrorFilter {
            get {
                return ResourceManager.GetString("ErrorFilter", resourceCulture);
            }
        }
        
        public static string ErrorGPSEngine {
            get {
                return ResourceManager.GetString("ErrorGPSEngine", resourceCulture);
            }
        }
        
        public static string ErrorLogOpen {
            get {
                return ResourceManager.GetString("ErrorLogOpen", resourceCulture);
            }
        }
        
        public static string ErrorNotExsistProblem {
            get {
                return ResourceManager.GetString("ErrorNotExsistProblem", resourceCulture);
            }
        }
        
        public static string ErrorOmniRigConnectFailure {
            get {
                return ResourceManager.GetString("ErrorOmniRigConnectFailure", resourceCulture);
            }
        }
        
        public static string ErrorOmniRigNotInstall {
            get {
                return ResourceManager.GetString("ErrorOmniRigNotInstall", resourceCulture);
            }
        }
        
        public static string ErrorOpenEMail {
            get {
                return ResourceManager.GetString("ErrorOpenEMail", resourceCulture);
            }
        }
        
        public static string ErrorOpenInternet {
            get {
                return ResourceManager.GetString("ErrorOpenInternet", resourceCulture);
            }
        }
        
        public static string ErrorQSOMove {
            get {
                return ResourceManager.GetString("ErrorQSOMove", resourceCulture);
            }
        }
        
        public static string ErrorReadConfigBackup {
            get {
                return ResourceManager.GetString("ErrorReadConfigBackup", resourceCulture);
            }
        }
        
        public static string ErrorReadNewQSOLayout {
            get {
                return ResourceManager.GetString("ErrorReadNewQSOLayout", resourceCulture);
            }
        }
        
        public static string ErrorRemoveDuplicate {
            get {
                return ResourceManager.GetString("ErrorRemoveDuplicate", resourceCulture);
            }
        }
        
        public static string ErrorRotatorEngine {
            get {
                return ResourceManager.GetString("ErrorRotatorEngine", resourceCulture);
            }
        }
        
        public static string ErrorRunQSLEditor {
            get {
                return ResourceManager.GetString("ErrorRunQSLEditor", resourceCulture);
            }
        }
        
        public static string ErrorRunQSLStudio {
            get {
                return ResourceManager.GetString("ErrorRunQSLStudio", resourceCulture);
            }
        }
        
        public static string ErrorSaveConfig {
            get {
                return ResourceManager.GetString("ErrorSaveConfig", resourceCulture);
            }
        }
        
        public static string ErrorUnionLogs {
            get {
                return ResourceManager.GetString("ErrorUnionLogs", resourceCulture);
            }
        }
        
        public static string ErrRecoveryMainDataBase {
            get {
                return ResourceManager.GetString("ErrRecoveryMainDataBase", resourceCulture);
            }
        }
        
        public static string ErrResCopyCreate {
            get {
                return ResourceManager.GetString("ErrResCopyCreate", resourceCulture);
            }
        }
        
        public static string ErrSaveImage {
            get {
                return ResourceManager.GetString("ErrSaveImage", resourceCulture);
            }
        }
        
        public static string Exact {
            get {
                return ResourceManager.GetString("Exact", resourceCulture);
            }
        }
        
        public static string FQSLN {
            get {
                return ResourceManager.GetString("FQSLN", resourceCulture);
            }
        }
        
        public static string FQSLR {
            get {
                return ResourceManager.GetString("FQSLR", resourceCulture);
            }
        }
        
        public static string FQSLRB {
            get {
                return ResourceManager.GetString("FQSLRB", resourceCulture);
            }
        }
        
        public static string FQSLRD {
            get {
                return ResourceManager.GetString("FQSLRD", resourceCulture);
            }
        }
        
        public static string FQSLY {
            get {
                return ResourceManager.GetString("FQSLY", resourceCulture);
            }
        }
        
        public static string FQSLYB {
            get {
                return ResourceManager.GetString("FQSLYB", resourceCulture);
            }
        }
        
        public static string FQSLYD {
            get {
                return ResourceManager.GetString("FQSLYD", resourceCulture);
            }
        }
        
        public static string GoConfirmedQSO {
            get {
                return ResourceManager.GetString("GoConfirmedQSO", resourceCulture);
            }
        }
        
        public static string GPSConnect {
            get {
                return ResourceManager.GetString("GPSConnect", resourceCulture);
            }
        }
        
        public static string GPSNotEnabled {
            get {
                return ResourceManager.GetString("GPSNotEnabled", resourceCulture);
            }
        }
        
        public static string GPSNotResponding {
            get {
                return ResourceManager.GetString("GPSNotResponding", resourceCulture);
            }
        }
        
        public static string HomeTime {
            get {
                return ResourceManager.GetString("HomeTime", resourceCulture);
            }
        }
        
        public static string InputCallsign {
            get {
                return ResourceManager.GetString("InputCallsign", resourceCulture);
            }
        }
        
        public static string InputLogName {
            get {
                return ResourceManager.GetString("InputLogName", resourceCulture);
            }
        }
        
        public static string InvertBookmark {
            get {
                return ResourceManager.GetString("InvertBookmark", resourceCulture);
            }
        }
        
        public static string InvertQSOInPrintQueque {
            get {
                return ResourceManager.GetString("InvertQSOInPrintQueque", resourceCulture);
            }
        }
        
        public static string IsNot {
            get {
                return ResourceManager.GetString("IsNot", resourceCulture);
            }
        }
        
        public static string Lat {
            get {
                return ResourceManager.GetString("Lat", resourceCulture);
            }
        }
        
        public static string LessIs {
            get {
                return ResourceManager.GetString("LessIs", resourceCulture);
            }
        }
        
        public static string LoadingGUI {
            get {
                return ResourceManager.GetString("LoadingGUI", resourceCulture);
            }
        }
        
        public static string LoadingSettings {
            get {
                return ResourceManager.GetString("LoadingSettings", resourceCulture);
            }
        }
        
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        public static string LogAlreadyExist {
            get {
                return ResourceManager.GetString("LogAlreadyExist", resourceCulture);
            }
        }
        
        public static string LogClearPromt {
            get {
                return ResourceManager.GetString("LogClearPromt", resourceCulture);
            }
        }
        
        public static string LogDeletePromt {
            get {
                return ResourceManager.GetString("LogDeletePromt", resourceCulture);
            }
        }
        
        public static string LoggerNETSite {
            get {
                return ResourceManager.GetString("LoggerNETSite", resourceCulture);
            }
        }
        
        public static string LogIDNoExsist {
            get {
                return ResourceManager.GetString("LogIDNoExsist", resourceCulture);
            }
        }
        
        public static string LogImportRulesParams {
            get {
                return ResourceManager.GetString("LogImportRulesParams", resourceCulture);
            }
        }
        
        public static string LogLoading {
            get {
                return ResourceManager.GetString("LogLoading", resourceCulture);
            }
        }
        
        public static string LogNoExists {
            get {
                return ResourceManager.GetString("LogNoExists", resourceCulture);
            }
        }
        
        public static string LogParams {
            get {
                return ResourceManager.GetString("LogParams", resourceCulture);
            }
        }
        
        public static string LogsDataBase {
            get {
                return ResourceManager.GetString("LogsDataBase", resourceCulture);
            }
        }
        
        public static string LogUpdating {
            get {
                return ResourceManager.GetString("LogUpdating", resourceCulture);
            }
        }
        
        public static string Lon {
            get {
                return ResourceManager.GetString("Lon", resourceCulture);
            }
        }
        
        public static string MHz {
            get {
                return ResourceManager.GetString("MHz", resourceCulture);
            }
        }
        
        public static string ModeDeletePromt {
            get {
                return ResourceManager.GetString("ModeDeletePromt", resourceCulture);
            }
        }
        
        public static string ModeInput {
            get {
                return ResourceManager.GetString("ModeInput", resourceCulture);
            }
        }
        
        public static string ModesErrorOpen {
            get {
                return ResourceManager.GetString("ModesErrorOpen", resourceCulture);
            }
        }
        
        public static string ModesNoExist {
            get {
                return ResourceManager.GetString("ModesNoExist", resourceCulture);
            }
        }
        
        public static string MoreIs {
            get {
                return ResourceManager.GetString("MoreIs", resourceCulture);
            }
        }
        
        public static string MyEMail {
            get {
                return ResourceManager.GetString("MyEMail", resourceCulture);
            }
        }
        
        public static string MyFrends {
            get {
                return ResourceManager.GetString("MyFrends", resourceCulture);
            }
        }
        
        public static string MyFrendsDeletePromt {
            get {
                return ResourceManager.GetString("MyFrendsDeletePromt", resourceCulture);
            }
        }
        
        public static string MyFrendsEdit {
            get {
                return ResourceManager.GetString("MyFrendsEdit", resourceCulture);
            }
        }
        
        public static string MyFrendsErrorChange {
            get {
                return ResourceManager.GetString("MyFrendsErrorChange", resourceCulture);
            }
        }
        
        public static string MyFrendsErrorOpen {
            get {
                return ResourceManager.GetString("MyFrendsErrorOpen", resourceCulture);
            }
        }
        
        public static string MyFrendsNoExist {
            get {
                return ResourceManager.GetString("MyFrendsNoExist", resourceCulture);
            }
        }
        
        public static string N {
            get {
                return ResourceManager.GetString("N", resourceCulture);
            }
        }
        
        public static string NewLogCoord {
            get {
                return ResourceManager.GetString("NewLogCoord", resourceCulture);
            }
        }
        
        public static string NewLogData {
            get {
                return ResourceManager.GetString("NewLogData", resourceCulture);
            }
        }
        
        public static string NewLogFormText {
            get {
                return ResourceManager.GetString("NewLogFormText", resourceCulture);
            }
        }
        
        public static string NewLogOperator {
            get {
                return ResourceManager.GetString("NewLogOperator", resourceCulture);
            }
        }
        
        public static string NewLogServices {
            get {
                return ResourceManager.GetString("NewLogServices", resourceCulture);
            }
        }
        
        public static string NewQSO {
            get {
                return ResourceManager.GetString("NewQSO", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string NoChosenQSO {
            get {
                return ResourceManager.GetString("NoChosenQSO", resourceCulture);
            }
        }
        
        public static string NoResponding {
            get {
                return ResourceManager.GetString("NoResponding", resourceCulture);
            }
        }
        
        public static string NotGiven {
            get {
                return ResourceManager.GetString("NotGiven", resourceCulture);
            }
        }
        
        public static string NotLogName {
            get {
                return ResourceManager.GetString("NotLogName", resourceCulture);
            }
        }
        
        public static string OmniRigIsConnected {
            get {
                return ResourceManager.GetString("OmniRigIsConnected", resourceCulture);
            }
        }
        
        public static string OR {
            get {
                return ResourceManager.GetString("OR", resourceCulture);
            }
        }
        
        public static string Prefix {
            get {
                return ResourceManager.GetString("Prefix", resourceCulture);
            }
        }
        
        public static string PrepareFile {
            get {
                return ResourceManager.GetString("PrepareFile", resourceCulture);
            }
        }
        
        public static string PropErrorOpen {
            get {
                return ResourceManager.GetString("PropErrorOpen", resourceCulture);
            }
        }
        
        public static string PropNoExist {
            get {
                return ResourceManager.GetString("PropNoExist", resourceCulture);
            }
        }
        
        public static string QSLDeletePromt {
            get {
                return ResourceManager.GetString("QSLDeletePromt", resourceCulture);
            }
        }
        
        public static string QSLInfo {
            get {
                return ResourceManager.GetString("QSLInfo", resourceCulture);
            }
        }
        
        public static string QSLInPrintQueque {
            get {
                return ResourceManager.GetString("QSLInPrintQueque", resourceCulture);
            }
        }
        
        public static string QslIReqB {
            get {
                return ResourceManager.GetString("QslIReqB", resourceCulture);
            }
        }
        
        public static string QslIReqD {
            get {
                return ResourceManager.GetString("QslIReqD", resourceCulture);
            }
        }
        
        public static string QslIReqEqsl {
            get {
                return ResourceManager.GetString("QslIReqEqsl", resourceCulture);
            }
        }
        
        public static string QslIReqLoTw {
            get {
                return ResourceManager.GetString("QslIReqLoTw", resourceCulture);
            }
        }
        
        public static string QslRB {
            get {
                return ResourceManager.GetString("QslRB", resourceCulture);
            }
        }
        
        public static string QSLRcvd {
            get {
                return ResourceManager.GetString("QSLRcvd", resourceCulture);
            }
        }
        
        public static string QslRD {
            get {
                return ResourceManager.GetString("QslRD", resourceCulture);
            }
        }
        
        public static string QslReqB {
            get {
                return ResourceManager.GetString("QslReqB", resourceCulture);
            }
        }
        
        public static string QslReqD {
            get {
                return ResourceManager.GetString("QslReqD", resourceCulture);
            }
        }
        
        public static string QslReqEqsl {
            get {
                return ResourceManager.GetString("QslReqEqsl", resourceCulture);
            }
        }
        
        public static string QslReqLoTw {
            get {
                return ResourceManager.GetString("QslReqLoTw", resourceCulture);
            }
        }
        
        public static string QSLREqsl {
            get {
                return ResourceManager.GetString("QSLREqsl", resourceCulture);
            }
        }
        
        public static string QSLRLoTw {
            get {
                return ResourceManager.GetString("QSLRLoTw", resourceCulture);
            }
        }
        
        public static string QslSB {
            get {
                return ResourceManager.GetString("QslSB", resourceCulture);
            }
        }
        
        public static string QslSD {
            get {
                return ResourceManager.GetString("QslSD", resourceCulture);
            }
        }
        
        public static string QSLSent {
            get {
                return ResourceManager.GetString("QSLSent", resourceCulture);
            }
        }
        
        public static string QSLSEqsl {
            get {
                return ResourceManager.GetString("QSLSEqsl", resourceCulture);
            }
        }
        
        public static string QSLSLoTw {
            get {
                return ResourceManager.GetString("QSLSLoTw", resourceCulture);
            }
        }
        
        public static string QSLViaAdd {
            get {
                return ResourceManager.GetString("QSLViaAdd", resourceCulture);
            }
        }
        
        public static string QSLViaDeletePromt {
            get {
                return ResourceManager.GetString("QSLViaDeletePromt", resourceCulture);
            }
        }
        
        public static string QSLViaEdit {
            get {
                return ResourceManager.GetString("QSLViaEdit", resourceCulture);
            }
        }
        
        public static string QSLViaEditor {
            get {
                return ResourceManager.GetString("QSLViaEditor", resourceCulture);
            }
        }
        
        public static string QSOConfirmed {
            get {
                return ResourceManager.GetString("QSOConfirmed", resourceCulture);
            }
        }
        
        public static string QSOCount {
            get {
                return ResourceManager.GetString("QSOCount", resourceCulture);
            }
        }
        
        public static string QSODeleting {
            get {
                return ResourceManager.GetString("QSODeleting", resourceCulture);
            }
        }
        
        public static string QSOMultiEdit {
            get {
                return ResourceManager.GetString("QSOMultiEdit", resourceCulture);
            }
        }
        
        public static string QSONoConfirmed {
            get {
                return ResourceManager.GetString("QSONoConfirmed", resourceCulture);
            }
        }
        
        public static string RadioStations {
            get {
                return ResourceManager.GetString("RadioStations", resourceCulture);
            }
        }
        
        public static string RecordsCount {
            get {
                return ResourceManager.GetString("RecordsCount", resourceCulture);
            }
        }
        
        public static string RecordsSelect {
            get {
                return ResourceManager.GetString("RecordsSelect", resourceCulture);
            }
        }
        
        public static string RecoveryErrorCreateFile {
            get {
                return ResourceManager.GetString("RecoveryErrorCreateFile", resourceCulture);
            }
        }
        
        public static string RecoveryLogsFromFilePromt {
            get {
                return ResourceManager.GetString("RecoveryLogsFromFilePromt", resourceCulture);
            }
        }
        
        public static string RecoveryLogsPromt {
            get {
                return ResourceManager.GetString("RecoveryLogsPromt", resourceCulture);
            }
        }
        
        public static string RemoveQSOInBookmark {
            get {
                return ResourceManager.GetString("RemoveQSOInBookmark", resourceCulture);
            }
        }
        
        public static string RemoveQSOInPrintQueque {
            get {
                return ResourceManager.GetString("RemoveQSOInPrintQueque", resourceCulture);
            }
        }
        
        public static string RepeatQSO {
            get {
                return ResourceManager.GetString("RepeatQSO", resourceCulture);
            }
        }
        
        public static string ReplaceDesktopQuestion {
            get {
                return ResourceManager.GetString("ReplaceDesktopQuestion", resourceCulture);
            }
        }
        
        public static string ReportError {
            get {
                return ResourceManager.GetString("ReportError", resourceCulture);
            }
        }
        
        public static string ReportInput {
            get {
                return ResourceManager.GetString("ReportInput", resourceCulture);
            }
        }
        
        public static string RigBand {
            get {
                return ResourceManager.GetString("RigBand", resourceCulture);
            }
        }
        
        public static string RigOverBand {
            get {
                return ResourceManager.GetString("RigOverBand", resourceCulture);
            }
        }
        
        public static string RotatorConnect {
            get {
                return ResourceManager.GetString("RotatorConnect", resourceCulture);
            }
        }
        
        public static string RotatorEngineNotPresent {
            get {
                return ResourceManager.GetString("RotatorEngineNotPresent", resourceCulture);
            }
        }
        
        public static string RotatorNoResponding {
            get {
                return ResourceManager.GetString("RotatorNoResponding", resourceCulture);
            }
        }
        
        public static string RotatorOK {
            get {
                return ResourceManager.GetString("RotatorOK", resourceCulture);
            }
        }
        
        public static string RulesImportLogDecription {
            get {
                return ResourceManager.GetString("RulesImportLogDecription", resourceCulture);
            }
        }
        
        public static string RulesImportLogName {
            get {
                return ResourceManager.GetString("RulesImportLogName", resourceCulture);
            }
        }
        
        public static string S {
            get {
                return ResourceManager.GetString("S", resourceCulture);
            }
        }
        
        public static string SatAdd {
            get {
                return ResourceManager.GetString("SatAdd", resourceCulture);
            }
        }
        
        public static string SatDeletePromt {
            get {
                return ResourceManager.GetString("SatDeletePromt", resourceCulture);
            }
        }
        
        public static string SatEdit {
            get {
                return ResourceManager.GetString("SatEdit", resourceCulture);
            }
        }
        
        public static string SatEditor {
            get {
                return ResourceManager.GetString("SatEditor", resourceCulture);
            }
        }
        
        public static string SatErrorOpen {
            get {
                return ResourceManager.GetString("SatErrorOpen", resourceCulture);
            }
        }
        
        public static string SatNoExist {
            get {
                return ResourceManager.GetString("SatNoExist", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveNoDxccQsoPrompt {
            get {
                return ResourceManager.GetString("SaveNoDxccQsoPrompt", resourceCulture);
            }
        }
        
        public static string SaveRecordQuestion {
            get {
                return ResourceManager.GetString("SaveRecordQuestion", resourceCulture);
            }
        }
        
        public static string SelectedQSO {
            get {
                return ResourceManager.GetString("SelectedQSO", resourceCulture);
            }
        }
        
        public static string SendErrorMessage {
            get {
                return ResourceManager.GetString("SendErrorMessage", resourceCulture);
            }
        }
        
        public static string ShortLat {
            get {
                return ResourceManager.GetString("ShortLat", resourceCulture);
            }
        }
        
        public static string ShortLon {
            get {
                return ResourceManager.GetString("ShortLon", resourceCulture);
            }
        }
        
        public static string SQLiteConnectionString {
            get {
                return ResourceManager.GetString("SQLiteConnectionString", resourceCulture);
            }
        }
        
        public static string SQLSelectAll {
            get {
                return ResourceManager.GetString("SQLSelectAll", resourceCulture);
            }
        }
        
        public static string StartGPSEngine {
            get {
                return ResourceManager.GetString("StartGPSEngine", resourceCulture);
            }
        }
        
        public static string StartRotatorEngine {
            get {
                return ResourceManager.GetString("StartRotatorEngine", resourceCulture);
            }
        }
        
        public static string StatusSelQSOCount {
            get {
                return ResourceManager.GetString("StatusSelQSOCount", resourceCulture);
            }
        }
        
        public static string TelnetClearSpots {
            get {
                return ResourceManager.GetString("TelnetClearSpots", resourceCulture);
            }
        }
        
        public static string TelnetClusterConnected {
            get {
                return ResourceManager.GetString("TelnetClusterConnected", resourceCulture);
            }
        }
        
        public static string TelnetComplete {
            get {
                return ResourceManager.GetString("TelnetComplete", resourceCulture);
            }
        }
        
        public static string TelnetConnected {
            get {
                return ResourceManager.GetString("TelnetConnected", resourceCulture);
            }
        }
        
        public static string TelnetConnectFailur {
            get {
                return ResourceManager.GetString("TelnetConnectFailur", resourceCulture);
            }
        }
        
        public static string TelnetDisconnect {
            get {
                return ResourceManager.GetString("TelnetDisconnect", resourceCulture);
            }
        }
        
        public static string TelnetDisconnected {
            get {
                return ResourceManager.GetString("TelnetDisconnected", resourceCulture);
            }
        }
        
        public static string TelnetErrorSendSpot {
            get {
                return ResourceManager.GetString("TelnetErrorSendSpot", resourceCulture);
            }
        }
        
        public static string TelnetFilter {
            get {
                return ResourceManager.GetString("TelnetFilter", resourceCulture);
            }
        }
        
        public static string TelnetPause {
            get {
                return ResourceManager.GetString("TelnetPause", resourceCulture);
            }
        }
        
        public static string TelnetResume {
            get {
                return ResourceManager.GetString("TelnetResume", resourceCulture);
            }
        }
        
        public static string TelnetSendCommand {
            get {
                return ResourceManager.GetString("TelnetSendCommand", resourceCulture);
            }
        }
        
        public static string TelnetSendLogin {
            get {
                return ResourceManager.GetString("TelnetSendLogin", resourceCulture);
            }
        }
        
        public static string TelnetSendPassword {
            get {
                return ResourceManager.GetString("TelnetSendPassword", resourceCulture);
            }
        }
        
        public static string TelnetSpotsCount {
            get {
                return ResourceManager.GetString("TelnetSpotsCount", resourceCulture);
            }
        }
        
        public static string Territory {
            get {
                return ResourceManager.GetString("Territory", resourceCulture);
            }
        }
        
        public static string ThisIsYouFrend {
            get {
                return ResourceManager.GetString("ThisIsYouFrend", resourceCulture);
            }
        }
        
        public static string TimeInput {
            get {
                return ResourceManager.GetString("TimeInput", resourceCulture);
            }
        }
        
        public static string UserAbort {
            get {
                return ResourceManager.GetString("UserAbort", resourceCulture);
            }
        }
        
        public static string W {
            get {
                return ResourceManager.GetString("W", resourceCulture);
            }
        }
        
        public static string WizardFinish {
            get {
                return ResourceManager.GetString("WizardFinish", resourceCulture);
            }
        }
        
        public static string WizardNext {
            get {
                return ResourceManager.GetString("WizardNext", resourceCulture);
            }
        }
        
        public static string WizardSelectExpData {
            get {
                return ResourceManager.GetString("WizardSelectExpData", resourceCulture);
            }
        }
        
        public static string WizardSelectExpDataFormat {
            get {
                return ResourceManager.GetString("WizardSelectExpDataFormat", resourceCulture);
            }
        }
        
        public static string WizardSelectExpDataQuestion {
            get {
                return ResourceManager.GetString("WizardSelectExpDataQuestion", resourceCulture);
            }
        }
        
        public static string WizardSelectImpData {
            get {
                return ResourceManager.GetString("WizardSelectImpData", resourceCulture);
            }
        }
        
        public static string WizardSelectImpDataFormat {
            get {
                return ResourceManager.GetString("WizardSelectImpDataFormat", resourceCulture);
            }
        }
        
        public static string WizardSelectImpDataQuestion {
            get {
                return ResourceManager.GetString("WizardSelectImpDataQuestion", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
