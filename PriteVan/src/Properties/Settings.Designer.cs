namespace PriteVan.Properties {
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024, 600")]
        public global::System.Drawing.Size mainWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["mainWindowSize"]));
            }
            set {
                this["mainWindowSize"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40, 40")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Drawing.Point mainWindowPosition {
            get {
                return ((global::System.Drawing.Point)(this["mainWindowPosition"]));
            }
            set {
                this["mainWindowPosition"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int splitterPosition {
            get {
                return ((int)(this["splitterPosition"]));
            }
            set {
                this["splitterPosition"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("85")]
        public int zoomScale {
            get {
                return ((int)(this["zoomScale"]));
            }
            set {
                this["zoomScale"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string pdfPreviewer {
            get {
                return ((string)(this["pdfPreviewer"]));
            }
            set {
                this["pdfPreviewer"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool messagesEnabled {
            get {
                return ((bool)(this["messagesEnabled"]));
            }
            set {
                this["messagesEnabled"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string actualTestRun {
            get {
                return ((string)(this["actualTestRun"]));
            }
            set {
                this["actualTestRun"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string backupFilesPath {
            get {
                return ((string)(this["backupFilesPath"]));
            }
            set {
                this["backupFilesPath"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int backupInterval {
            get {
                return ((int)(this["backupInterval"]));
            }
            set {
                this["backupInterval"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string actualDatabaseFile {
            get {
                return ((string)(this["actualDatabaseFile"]));
            }
            set {
                this["actualDatabaseFile"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int incompleteSelColor {
            get {
                return ((int)(this["incompleteSelColor"]));
            }
            set {
                this["incompleteSelColor"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int packageDialogOpacity {
            get {
                return ((int)(this["packageDialogOpacity"]));
            }
            set {
                this["packageDialogOpacity"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string disabledPackages {
            get {
                return ((string)(this["disabledPackages"]));
            }
            set {
                this["disabledPackages"] = value;
            }
        }
    }
}
