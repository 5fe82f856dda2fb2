namespace CoordAltCorrect {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Init : global::System.Configuration.ApplicationSettingsBase {
        
        private static Init defaultInstance = ((Init)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Init())));
        
        public static Init Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int MinCorrectPosZL {
            get {
                return ((int)(this["MinCorrectPosZL"]));
            }
        }
    }
}
