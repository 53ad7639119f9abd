namespace RemoteScan.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<configuration>\r\n  <appSettings>\r\n    <add key=\"StationID\" value=\"0\" />\r\n    <add key=\"FileLocation\" value=\"C:/RemoteScan/Images\" />\r\n    <add key=\"StartTime\" value=\"00:00\" />\r\n    <add key=\"EndTime\" value=\"23:59\" />\r\n    <add key=\"UseSchedule\" value=\"False\" />\r\n    <add key=\"EndorserEnabled\" value=\"False\" />\r\n    <add key=\"ApiUrl\" value=\"http://127.0.0.1:8765/\" />\r\n  </appSettings>\r\n</configuration>")]
        public string defaultAppSetting {
            get {
                return ((string)(this["defaultAppSetting"]));
            }
        }
    }
}
