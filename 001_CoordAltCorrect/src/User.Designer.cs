namespace CoordAltCorrect {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class User : global::System.Configuration.ApplicationSettingsBase {
        
        private static User defaultInstance = ((User)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new User())));
        
        public static User Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowLatticeMesh2Overlay {
            get {
                return ((bool)(this["ShowLatticeMesh2Overlay"]));
            }
            set {
                this["ShowLatticeMesh2Overlay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowLatticeMeshOverlay {
            get {
                return ((bool)(this["ShowLatticeMeshOverlay"]));
            }
            set {
                this["ShowLatticeMeshOverlay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowLatticeHalfOverlay {
            get {
                return ((bool)(this["ShowLatticeHalfOverlay"]));
            }
            set {
                this["ShowLatticeHalfOverlay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowLatticeQuarterOverlay {
            get {
                return ((bool)(this["ShowLatticeQuarterOverlay"]));
            }
            set {
                this["ShowLatticeQuarterOverlay"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BasemapKind {
            get {
                return ((int)(this["BasemapKind"]));
            }
            set {
                this["BasemapKind"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int OpacityKmlOverlay {
            get {
                return ((int)(this["OpacityKmlOverlay"]));
            }
            set {
                this["OpacityKmlOverlay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LastInputParamKind {
            get {
                return ((int)(this["LastInputParamKind"]));
            }
            set {
                this["LastInputParamKind"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LastInputPosKind {
            get {
                return ((int)(this["LastInputPosKind"]));
            }
            set {
                this["LastInputPosKind"] = value;
            }
        }
    }
}
