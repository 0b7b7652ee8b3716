/*
 * Shares one synchronized instance through Default, so every form reads and writes the same
 * values. Each property stores and fetches its value under the key that matches its own name. The
 * values stay in memory until Save is called on that instance.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace celerity.client.mvcframework.Properties
{
    /// <summary>
    /// The logon form's per-user settings: the user name history, the saved passwords (JSON of
    /// name to protected password), the remembered user and whether that user logs on by QR.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so that access to its values is locked and can be
        /// made from more than one thread.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// This setting has no DefaultSettingValue, so before anything is stored, callers should
        /// expect it to be null rather than an empty collection.
        /// </summary>
        [UserScopedSetting]
        public StringCollection userList
        {
            get { return (StringCollection)this["userList"]; }
            set { this["userList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string userDict
        {
            get { return (string)this["userDict"]; }
            set { this["userDict"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string userName
        {
            get { return (string)this["userName"]; }
            set { this["userName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string password
        {
            get { return (string)this["password"]; }
            set { this["password"] = value; }
        }

        /// <summary>
        /// The "False" default is parsed into the bool, so the casts in these getters never meet a
        /// missing value.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool rememberLogin
        {
            get { return (bool)this["rememberLogin"]; }
            set { this["rememberLogin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool isscanqrlogin
        {
            get { return (bool)this["isscanqrlogin"]; }
            set { this["isscanqrlogin"] = value; }
        }
    }
}
