/*
 * Reads and writes appSettings in the executable's config file through one Configuration opened at
 * construction; setValue changes only that in-memory copy until UpdateConfig saves it.
 */
using System.Configuration;

namespace Library
{
    /// <summary>
    /// The appSettings of the program's config file: read, set, then written back by
    /// UpdateConfig.
    /// </summary>
    public class ConfigurationValues
    {
        private readonly Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        public string USER_NAME { get { return getValue("USER_NAME"); } }
        public string USER_PASS { get { return getValue("USER_PASS"); } }

        public string getValue(string key)
        {
            KeyValueConfigurationElement element = config.AppSettings.Settings[key];
            // A missing key yields null rather than an exception.
            return element == null ? null : element.Value;
        }

        public void setValue(string key, string value)
        {
            // Removing first leaves the key holding only the new value.
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
        }

        public void UpdateConfig()
        {
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
