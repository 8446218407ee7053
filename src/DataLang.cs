/*
 * Load must run before the other two methods, which read the document it stores and throw
 * NullReferenceException until it has run. A change to sLangFile takes effect only at the next
 * Load.
 */
using System;
using System.Configuration;
using System.IO;
using System.Xml;

namespace renlevik
{
    //----------------------------------------------------------------
    // The dialogs' texts, read from the language file that the settings name:
    // <Language RightToLeft="No|Yes"><Section><Key>text</Key></Section></Language>
    public class DataLang
    {
        public static string sLangFile = ConfigurationManager.AppSettings["LanguageFile"];
        private static XmlDocument xmlLang;

        public static void Load()
        {
            xmlLang = new XmlDocument();
            // Path.Combine returns a rooted second part unchanged, so an absolute sLangFile is
            // used as it is.
            xmlLang.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sLangFile));
        }

        public static bool IsRightToLeft()
        {
            // Only the exact text "Yes" counts; a missing attribute gives "" and therefore left to
            // right.
            return xmlLang.DocumentElement.GetAttribute("RightToLeft") == "Yes";
        }

        public static string SelectLang(string sSection, string sKey)
        {
            return xmlLang.DocumentElement[sSection][sKey].InnerText;
        }
    }
}
