namespace flashSD.Properties {

    internal sealed partial class Settings {

        /// <summary>
        /// Base URL of the resources server (latest.json, the SD image and the platform archives).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8642")]
        public string ResourcesServer {
            get {
                return ((string)(this["ResourcesServer"]));
            }
        }

        /// <summary>
        /// The disk imager program, absolute or relative to flashSD.exe.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DiskImager.exe")]
        public string DiskImagerPath {
            get {
                return ((string)(this["DiskImagerPath"]));
            }
        }
    }
}
