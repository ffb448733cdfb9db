namespace LoggerNET.Resources {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    
    
    [DebuggerNonUserCode()]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
     public class Files {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        internal Files() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("LoggerNET.Resources.Files", typeof(Files).Assembly);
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
        public static string autodtlayout {
            get {
                return ResourceManager.GetString("autodtlayout", resourceCulture);
            }
        }
        public static string BandsPlan {
            get {
                return ResourceManager.GetString("BandsPlan", resourceCulture);
            }
        }
        public static string clusters {
            get {
                return ResourceManager.GetString("clusters", resourceCulture);
            }
        }
        public static string cty {
            get {
                return ResourceManager.GetString("cty", resourceCulture);
            }
        }
        public static byte[] dataext {
            get {
                object obj = ResourceManager.GetObject("dataext", resourceCulture);
                return ((byte[])(obj));
            }
        }
        public static byte[] dxcc {
            get {
                object obj = ResourceManager.GetObject("dxcc", resourceCulture);
                return ((byte[])(obj));
            }
        }
        public static byte[] main {
            get {
                object obj = ResourceManager.GetObject("main", resourceCulture);
                return ((byte[])(obj));
            }
        }
        public static string manualdtlayout {
            get {
                return ResourceManager.GetString("manualdtlayout", resourceCulture);
            }
        }
        public static string modes {
            get {
                return ResourceManager.GetString("modes", resourceCulture);
            }
        }
        public static byte[] myfrends {
            get {
                object obj = ResourceManager.GetObject("myfrends", resourceCulture);
                return ((byte[])(obj));
            }
        }
        public static string propagations {
            get {
                return ResourceManager.GetString("propagations", resourceCulture);
            }
        }
        public static string radiostationsgrid_config {
            get {
                return ResourceManager.GetString("radiostationsgrid_config", resourceCulture);
            }
        }
        public static byte[] radiostations {
            get {
                object obj = ResourceManager.GetObject("radiostations", resourceCulture);
                return ((byte[])(obj));
            }
        }
        public static string repeatqsogrid_config {
            get {
                return ResourceManager.GetString("repeatqsogrid_config", resourceCulture);
            }
        }
        public static string satellites {
            get {
                return ResourceManager.GetString("satellites", resourceCulture);
            }
        }
        public static string swlautodtlayout {
            get {
                return ResourceManager.GetString("swlautodtlayout", resourceCulture);
            }
        }
        public static string swlmanualdtlayout {
            get {
                return ResourceManager.GetString("swlmanualdtlayout", resourceCulture);
            }
        }
    }
}
