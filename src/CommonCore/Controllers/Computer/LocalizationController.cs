using System.Globalization;
using System.Threading;
using Intel.DSA.Common.Rules.Enums;
using Intel.DSA.CommonCore.Enums;

namespace Intel.DSA.CommonCore.Controllers.Computer {
    /// <summary>
    /// Resolves the user's language setting to a language and a culture, and applies it.
    /// </summary>
    public class LocalizationController {
        /// <summary>
        /// The chosen language, or <paramref name="systemDefaultLanguage"/> when the setting follows it.
        /// </summary>
        public UserLanguage GetUserLanguageFromLanguageSetting(LanguageSetting setting, UserLanguage systemDefaultLanguage) {
            return setting == LanguageSetting.SystemDefault ? systemDefaultLanguage : (UserLanguage)(int)setting;
        }

        /// <summary>
        /// The culture name of the language the setting resolves to, such as "de-DE".
        /// </summary>
        public string GetCultureFromLanguageSetting(LanguageSetting setting, UserLanguage systemDefaultLanguage) {
            return GetCultureName(GetUserLanguageFromLanguageSetting(setting, systemDefaultLanguage));
        }

        /// <summary>
        /// Sets the current thread's cultures and the process's default cultures to the language.
        /// </summary>
        public void SetThreadCulture(UserLanguage language) {
            var culture = CultureInfo.GetCultureInfo(GetCultureName(language));
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }

        public CultureInfo GetCurrentCulture() => CultureInfo.CurrentCulture;

        public static string GetCultureName(UserLanguage language) => language == UserLanguage.German ? "de-DE" : "en-US";

        /// <summary>
        /// German for a German culture, else English.
        /// </summary>
        public static UserLanguage GetUserLanguageFromCulture(CultureInfo culture) => culture.TwoLetterISOLanguageName == "de" ? UserLanguage.German : UserLanguage.English;
    }
}
