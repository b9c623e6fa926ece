// Stand-in for WPFLocalizeExtension's LocalizeDictionary, which no registry here serves: it holds
// the culture the program's localized texts are shown in.
using System.Globalization;

namespace WPFLocalizeExtension.Engine {
    public class LocalizeDictionary {
        public static LocalizeDictionary Instance { get; } = new LocalizeDictionary();

        public CultureInfo Culture { get; set; } = CultureInfo.CurrentUICulture;
    }
}
