/*
 * Holds two shared static name-to-value tables, each filled from a settings property collection,
 * and reads the date and number format strings from the global one. Each Init method replaces its
 * table and copies in every property's default value. InitGlobalSetting must run before any format
 * property is read. The public setters let other code swap either table outright.
 */
namespace Libs
{
    using System.Collections;
    using System.Configuration;

    public class SettingHelper
    {
        private static Hashtable hstClassSettings = new Hashtable();
        private static Hashtable hstGlobalSettings = new Hashtable();
        public static SettingsPropertyCollection objsettingPropertyCollection;

        public static Hashtable GlobalSettings { get { return hstGlobalSettings; } set { hstGlobalSettings = value; } }
        public static Hashtable ClassSettings { get { return hstClassSettings; } set { hstClassSettings = value; } }

        /// <summary>
        /// A missing key makes the indexer return null, so these getters throw
        /// NullReferenceException instead of returning an empty string.
        /// </summary>
        public static string DateFormat { get { return hstGlobalSettings["DateFormat"].ToString(); } }
        public static string IntegerFormat { get { return hstGlobalSettings["IntegerFormat"].ToString(); } }
        public static string DecimalFormat { get { return hstGlobalSettings["DecimalFormat"].ToString(); } }
        public static string ThousandSeparator { get { return hstGlobalSettings["ThousandSeparator"].ToString(); } }
        public static string DecimalSeparator { get { return hstGlobalSettings["DecimalSeparator"].ToString(); } }

        public static void InitClassSetting(SettingsPropertyCollection settingsPropertyCollection)
        {
            try
            {
                hstClassSettings = new Hashtable();
                foreach (SettingsProperty item in settingsPropertyCollection)
                {
                    // Add throws on a duplicate name, and the empty catch then ends the loop,
                    // leaving only the entries added before it.
                    hstClassSettings.Add(item.Name, item.DefaultValue);
                }
            }
            catch { }
        }

        public static void InitGlobalSetting(SettingsPropertyCollection settingsPropertyCollection)
        {
            try
            {
                objsettingPropertyCollection = settingsPropertyCollection;
                hstGlobalSettings = new Hashtable();
                foreach (SettingsProperty item in settingsPropertyCollection)
                {
                    hstGlobalSettings.Add(item.Name, item.DefaultValue);

                }
            }
            catch { }
        }

    }
}
