/*
 * Holds three per-user boolean options, each defaulting to false. They are read and written by
 * name through the settings base-class indexer, and the single shared instance is what callers
 * reach through Default.
 */
using System.Configuration;

namespace VerifyDCP.Properties
{
    /// <summary>
    /// The options that the form's check boxes start from, kept per user.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so its indexer can be used from more than one thread. It
        /// is built once, when the type is first used.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DeleteCorryptedAsset
        {
            // The key string must match the property name exactly, because the base indexer looks
            // the setting up by that name; the form tests read the same key.
            get { return (bool)this["DeleteCorryptedAsset"]; }
            set { this["DeleteCorryptedAsset"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CreateLog
        {
            get { return (bool)this["CreateLog"]; }
            set { this["CreateLog"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RenameAssetMap
        {
            get { return (bool)this["RenameAssetMap"]; }
            set { this["RenameAssetMap"] = value; }
        }
    }
}
