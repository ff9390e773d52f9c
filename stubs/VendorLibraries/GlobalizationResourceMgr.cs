// Stands in for the vendor library LinkResourceLibrary: the program's localised strings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace LinkResourceLibrary
{
    /// <summary>
    /// Reads the string table Strings/Strings.&lt;culture&gt;.txt beside the running program (one
    /// "KEY&lt;TAB&gt;text" per line, UTF-8) for the current UI culture, falling back to its
    /// two-letter language and then to English. A key found in no table comes back as itself.
    /// </summary>
    public class GlobalizationResourceMgr
    {
        private const string FALLBACK_CULTURE = "en";

        private Dictionary<string, string> m_dictStrings = new Dictionary<string, string>();

        private GlobalizationResourceMgr()
        {
            ChangeUICulture();
        }

        public static GlobalizationResourceMgr CreateI18NInstance()
        {
            return new GlobalizationResourceMgr();
        }

        /// <summary>Reloads the table for Thread.CurrentThread.CurrentUICulture.</summary>
        public void ChangeUICulture()
        {
            CultureInfo objCulture = Thread.CurrentThread.CurrentUICulture;
            Dictionary<string, string> dictStrings = new Dictionary<string, string>(StringComparer.Ordinal);
            Load(FALLBACK_CULTURE, dictStrings);
            if (!Load(objCulture.Name, dictStrings))
                Load(objCulture.TwoLetterISOLanguageName, dictStrings);
            m_dictStrings = dictStrings;
        }

        public string GetI18NString(string strKey)
        {
            string strText;
            if (strKey != null && m_dictStrings.TryGetValue(strKey, out strText))
                return strText;
            return strKey;
        }

        private static bool Load(string strCulture, Dictionary<string, string> dictStrings)
        {
            if (string.IsNullOrEmpty(strCulture) || strCulture == CultureInfo.InvariantCulture.TwoLetterISOLanguageName)
                return false;
            string strPath = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Strings"), "Strings." + strCulture + ".txt");
            if (!File.Exists(strPath))
                return false;
            foreach (string strLine in File.ReadAllLines(strPath, Encoding.UTF8))
            {
                int intTab = strLine.IndexOf('\t');
                if (intTab > 0)
                    dictStrings[strLine.Substring(0, intTab)] = strLine.Substring(intTab + 1);
            }
            return true;
        }
    }
}
