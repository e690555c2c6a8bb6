namespace WordFrequencyCounter.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsCheckBoxIgnoreCaseChecked {
            get {
                return ((bool)(this["IsCheckBoxIgnoreCaseChecked"]));
            }
            set {
                this["IsCheckBoxIgnoreCaseChecked"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("Stopwords.txt")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string StopwordsPath {
            get {
                return ((string)(this["StopwordsPath"]));
            }
            set {
                this["StopwordsPath"] = value;
            }
        }
    }
}
