/*
 * Translates UI text between languages through one shared static lookup table, whose Vn and En
 * columns hold the same text in each language and are chosen by language ID. Callers load
 * LanguageResourseTable and set LanguageID before translating; until the table is set, every call
 * returns its input. Vietnamese text with no row is gathered in HstNonTranslate.
 */
using System;

using System.Data;
using System.Collections;
using System.Web;

namespace Libs
{
    public class LanguageResourceLib
    {
        /// <summary>
        /// Keyed and valued by the untranslated text itself, so each missing string is recorded
        /// once for the life of the process.
        /// </summary>
        private static Hashtable hstNonTranslate = new Hashtable();

        public static Hashtable HstNonTranslate
        {
            get { return LanguageResourceLib.hstNonTranslate; }
            set { LanguageResourceLib.hstNonTranslate = value; }
        }

        /// <summary>
        /// Indexed by language ID: 1 is the Vn column and 2 the En column; ID 0 has no column name
        /// and IDs above 2 throw.
        /// </summary>
        static string[] fieldLangugage = { "", "Vn", "En" };

        /// <summary>
        /// Target language for the overloads that take none; 1 means Vn.
        /// </summary>
        public static int LanguageID = 1;
        static DataTable dtbLang = null;
        public static DataTable LanguageResourseTable
        {
            get { return LanguageResourceLib.dtbLang; }
            set { LanguageResourceLib.dtbLang = value; }
        }

        /// <summary>
        /// The first row whose source column equals value exactly decides the result, and an empty
        /// target cell falls back to value. Equal IDs, no table or blank text return value
        /// unchanged. Example: with a row Vn = X, En = Y, Translate("X", 1, 2) gives Y.
        /// </summary>
        public static string Translate(string value, int fromLangID, int toLangID)
        {
            if(fromLangID==toLangID||dtbLang==null||value.Trim()=="")               
                return value;

            // Single quotes are doubled so the text stays a valid literal in the DataTable.Select
            // filter.
            DataRow[] drows = dtbLang.Select(fieldLangugage[fromLangID] + " = '" + value.Replace("'", "''") + "'");
            if (drows.Length > 0)
            {
                string valueNeeded = drows[0][fieldLangugage[toLangID]].ToString();
                if (valueNeeded == "")
                    return value;
                else
                    return valueNeeded;
            }
            else
            {
                // Only misses on Vn text are recorded.
                if (fromLangID == 1)
                {
                    if (!hstNonTranslate.ContainsKey(value))
                        hstNonTranslate.Add(value, value);
                }
                return value;
            }
        }
        public static string Translate(string value, int fromLangID)
        {
            return Translate(value, fromLangID, LanguageID);
        }
        /// <summary>
        /// Text written in Vietnamese, as MessageManager passes it, into the current language.
        /// </summary>
        public static string Translate(string value)
        {
            return Translate(value, 1);
        }
        public static string TranslateFromVN(string value)
        {
            // Same as Translate(value).
            return Translate(value, 1, LanguageID);
        }
        public static string TranslateFromEN(string value)
        {
            return Translate(value, 2, LanguageID);
        }

    }
}
