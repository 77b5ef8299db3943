/*
 * Exposes five read-only, application-scoped format strings. Each getter reads its value through
 * the ApplicationSettingsBase indexer, which returns the DefaultSettingValue shown when the config
 * file holds no entry for that name.
 */
using System.Configuration;

namespace MainManager.Properties
{
    /// <summary>
    /// The program's formats, which Program hands to SettingHelper.InitGlobalSetting.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance, wrapped by Synchronized so that access to it from several threads
        /// is serialized.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Application-scoped, so there is no setter and these values are never written back;
        /// changing one means editing the config file.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("dd/MM/yyyy")]
        public string DateFormat { get { return (string)this["DateFormat"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("#,##0")]
        public string IntegerFormat { get { return (string)this["IntegerFormat"]; } }
        [ApplicationScopedSetting, DefaultSettingValue("#,##0.##")]
        public string DecimalFormat { get { return (string)this["DecimalFormat"]; } }
        [ApplicationScopedSetting, DefaultSettingValue(",")]
        public string ThousandSeparator { get { return (string)this["ThousandSeparator"]; } }
        [ApplicationScopedSetting, DefaultSettingValue(".")]
        public string DecimalSeparator { get { return (string)this["DecimalSeparator"]; } }
    }
}
