namespace DeclarationChecker.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
        [global::System.Configuration.DefaultSettingValueAttribute("Check")]
        public string CheckMode {
            get {
                return ((string)(this["CheckMode"]));
            }
            set {
                this["CheckMode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DeclarationDir {
            get {
                return ((string)(this["DeclarationDir"]));
            }
            set {
                this["DeclarationDir"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoDisplayReport {
            get {
                return ((bool)(this["NoDisplayReport"]));
            }
            set {
                this["NoDisplayReport"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoCheckFormatCells {
            get {
                return ((bool)(this["NoCheckFormatCells"]));
            }
            set {
                this["NoCheckFormatCells"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=server\\instance;Initial Catalog=database;")]
        public string LicenseConnectionString {
            get {
                return ((string)(this["LicenseConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=server\\instance;Initial Catalog=database;")]
        public string DeclarationConnectionString {
            get {
                return ((string)(this["DeclarationConnectionString"]));
            }
            set {
                this["DeclarationConnectionString"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string alcoholServer {
            get {
                return ((string)(this["alcoholServer"]));
            }
            set {
                this["alcoholServer"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string declarationServer {
            get {
                return ((string)(this["declarationServer"]));
            }
            set {
                this["declarationServer"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("alcohol")]
        public string alcoholInitialCatalog {
            get {
                return ((string)(this["alcoholInitialCatalog"]));
            }
            set {
                this["alcoholInitialCatalog"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("declaration")]
        public string declarationInitialCatalog {
            get {
                return ((string)(this["declarationInitialCatalog"]));
            }
            set {
                this["declarationInitialCatalog"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string alcoholUserID {
            get {
                return ((string)(this["alcoholUserID"]));
            }
            set {
                this["alcoholUserID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string declarationUserID {
            get {
                return ((string)(this["declarationUserID"]));
            }
            set {
                this["declarationUserID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string alcoholPassword {
            get {
                return ((string)(this["alcoholPassword"]));
            }
            set {
                this["alcoholPassword"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string declarationPassword {
            get {
                return ((string)(this["declarationPassword"]));
            }
            set {
                this["declarationPassword"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoInsertInDatabase {
            get {
                return ((bool)(this["NoInsertInDatabase"]));
            }
            set {
                this["NoInsertInDatabase"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool declarationIsAuth {
            get {
                return ((bool)(this["declarationIsAuth"]));
            }
            set {
                this["declarationIsAuth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool alcoholIsAuth {
            get {
                return ((bool)(this["alcoholIsAuth"]));
            }
            set {
                this["alcoholIsAuth"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=db-host.example\\SQLEXPRESS;Initial Catalog=_alco;Integrated Security=True" +
            "")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string _alcoConnectionString {
            get {
                return ((string)(this["_alcoConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2003")]
        public string OfficeVersion {
            get {
                return ((string)(this["OfficeVersion"]));
            }
            set {
                this["OfficeVersion"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckBalance {
            get {
                return ((bool)(this["CheckBalance"]));
            }
            set {
                this["CheckBalance"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InvalidAppCountAsMessage {
            get {
                return ((bool)(this["InvalidAppCountAsMessage"]));
            }
            set {
                this["InvalidAppCountAsMessage"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckBalanceOnlySuccess {
            get {
                return ((bool)(this["CheckBalanceOnlySuccess"]));
            }
            set {
                this["CheckBalanceOnlySuccess"] = value;
            }
        }
    }
}
