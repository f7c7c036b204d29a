using System.Configuration;

namespace brarenia.LinkToMail.Gui.Properties
{
    /// <summary>
    /// Benutzereinstellungen von Link2Mail (Anmeldedaten für docuvita und der Aktivierungsschlüssel).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so it can be read and written from several threads.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// User-scoped values persist per Windows user, and only after Save is called.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string DvUsername { get { return (string)this["DvUsername"]; } set { this["DvUsername"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DvPasswort { get { return (string)this["DvPasswort"]; } set { this["DvPasswort"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UseSSO { get { return (bool)this["UseSSO"]; } set { this["UseSSO"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Domain { get { return (string)this["Domain"]; } set { this["Domain"] = value; } }

        /// <summary>
        /// Kept as a string with default "0"; callers must parse it to use it as a number.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public string AuthenticationModelId { get { return (string)this["AuthenticationModelId"]; } set { this["AuthenticationModelId"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActivationKey { get { return (string)this["ActivationKey"]; } set { this["ActivationKey"] = value; } }
    }
}
