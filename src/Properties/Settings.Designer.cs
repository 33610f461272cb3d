namespace privaza.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TWCN
        {
            get
            {
                return ((bool)(this["TWCN"]));
            }
            set
            {
                this["TWCN"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MessageTW
        {
            get
            {
                return ((string)(this["MessageTW"]));
            }
            set
            {
                this["MessageTW"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Videopath
        {
            get
            {
                return ((string)(this["Videopath"]));
            }
            set
            {
                this["Videopath"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string 影片系列選擇
        {
            get
            {
                return ((string)(this["影片系列選擇"]));
            }
            set
            {
                this["影片系列選擇"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string 姓名
        {
            get
            {
                return ((string)(this["姓名"]));
            }
            set
            {
                this["姓名"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string 帳號
        {
            get
            {
                return ((string)(this["帳號"]));
            }
            set
            {
                this["帳號"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string 電話
        {
            get
            {
                return ((string)(this["電話"]));
            }
            set
            {
                this["電話"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string 代購額度
        {
            get
            {
                return ((string)(this["代購額度"]));
            }
            set
            {
                this["代購額度"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string 權限
        {
            get
            {
                return ((string)(this["權限"]));
            }
            set
            {
                this["權限"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string 推廣員
        {
            get
            {
                return ((string)(this["推廣員"]));
            }
            set
            {
                this["推廣員"] = value;
            }
        }
    }
}
