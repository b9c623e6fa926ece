/*
 * Tests how SettingsReadController reads settings through Global.Registry, and how
 * Global.Localization turns language settings into cultures. Each test gets a fresh TestRegistry,
 * and Dispose puts a RegistryController back. Values that are missing, unreadable or undefined
 * fall back to defaults: DefaultLogDirectory, SystemDefault, English and OnceADay. Enum values
 * parse from names in any case or from numbers. The thread-culture test restores the process-wide
 * culture defaults in finally, so the tests after it run in their usual culture.
 */
using System;
using System.Globalization;
using System.Threading;
using Intel.DSA.Common.Rules.Enums;
using Intel.DSA.CommonCore;
using Intel.DSA.CommonCore.Controllers;
using Intel.DSA.CommonCore.Controllers.Computer;
using Intel.DSA.CommonCore.Enums;
using Xunit;

namespace CommonCore.Tests {
    public class SettingsAndLanguageTests : IDisposable {
        private readonly TestRegistry _registry = new TestRegistry();
        private readonly SettingsReadController _settings = new SettingsReadController();

        /// <summary>
        /// The constructor runs once per test, so every test starts from an empty registry.
        /// </summary>
        public SettingsAndLanguageTests() {
            Global.Registry = _registry;
        }

        public void Dispose() {
            Global.Registry = new RegistryController();
        }

        private void Set(string name, string value) {
            _registry.SetStringValue(SettingsReadController.SETTINGS_HIVE, SettingsReadController.SETTINGS_KEY, name, value);
        }

        [Fact]
        public void MissingOrUnreadableValuesGiveDefaults() {
            AssertDefaults();
            Set(SettingsReadController.LOG_DIRECTORY_VALUE, @"D:\Logs");
            Set(SettingsReadController.NOTIFICATION_FREQUENCY_VALUE, "Never");
            // Once the registry is broken, the values stored just before are no longer seen, and
            // each getter returns its default instead of throwing.
            _registry.Broken = true;
            AssertDefaults();
        }

        private void AssertDefaults() {
            Assert.Equal(SettingsReadController.DefaultLogDirectory, _settings.GetDsaLocalLogDirectory());
            Assert.Equal(LanguageSetting.SystemDefault, _settings.GetLanguageSetting());
            Assert.Equal(UserLanguage.English, _settings.GetSystemDefaultLanguage());
            Assert.Equal(NotificationFrequencyEnum.OnceADay, _settings.GetNotificationFrequency());
        }

        [Fact]
        public void SettingsParseNamesAndNumbersAndRejectUndefinedValues() {
            Set(SettingsReadController.LOG_DIRECTORY_VALUE, @"D:\Logs");
            // Lowercase "german" still gives German, so names are matched without regard to case.
            Set(SettingsReadController.LANGUAGE_SETTING_VALUE, "german");
            // The number 3 is taken as an enum value and gives OnceAWeek.
            Set(SettingsReadController.NOTIFICATION_FREQUENCY_VALUE, "3");
            Assert.Equal(@"D:\Logs", _settings.GetDsaLocalLogDirectory());
            Assert.Equal(LanguageSetting.German, _settings.GetLanguageSetting());
            Assert.Equal(NotificationFrequencyEnum.OnceAWeek, _settings.GetNotificationFrequency());

            // Neither "Klingon" nor 9 is a defined value, so both settings go back to their
            // defaults instead of keeping the earlier values.
            Set(SettingsReadController.LANGUAGE_SETTING_VALUE, "Klingon");
            Set(SettingsReadController.NOTIFICATION_FREQUENCY_VALUE, "9");
            Assert.Equal(LanguageSetting.SystemDefault, _settings.GetLanguageSetting());
            Assert.Equal(NotificationFrequencyEnum.OnceADay, _settings.GetNotificationFrequency());
        }

        [Fact]
        public void SystemDefaultLanguageComesFromItsCultureName() {
            // "de-AT" gives German, so the language decides the result and the region does not
            // count.
            Set(SettingsReadController.SYSTEM_DEFAULT_LANGUAGE_VALUE, "de-AT");
            Assert.Equal(UserLanguage.German, _settings.GetSystemDefaultLanguage());

            // "fr-FR" is a real culture but not a supported language, so it gives English, as an
            // unparseable name does.
            Set(SettingsReadController.SYSTEM_DEFAULT_LANGUAGE_VALUE, "fr-FR");
            Assert.Equal(UserLanguage.English, _settings.GetSystemDefaultLanguage());

            Set(SettingsReadController.SYSTEM_DEFAULT_LANGUAGE_VALUE, "not a culture!");
            Assert.Equal(UserLanguage.English, _settings.GetSystemDefaultLanguage());
        }

        [Fact]
        public void LanguageSettingResolvesToChosenOrSystemDefaultLanguage() {
            var localization = Global.Localization;
            Set(SettingsReadController.SYSTEM_DEFAULT_LANGUAGE_VALUE, "de-DE");

            // No language setting is stored, so it reads as SystemDefault, and the culture follows
            // the system default language German to "de-DE".
            Assert.Equal("de-DE", localization.GetCultureFromLanguageSetting(_settings.GetLanguageSetting(), _settings.GetSystemDefaultLanguage()));
            // An explicit English setting wins over a German system default.
            Assert.Equal(UserLanguage.English, localization.GetUserLanguageFromLanguageSetting(LanguageSetting.English, UserLanguage.German));
            Assert.Equal("en-US", localization.GetCultureFromLanguageSetting(LanguageSetting.English, UserLanguage.German));
        }

        [Fact]
        public void SetThreadCultureAppliesTheLanguage() {
            // These are saved so that finally can put the test thread back the way it was.
            var culture = CultureInfo.CurrentCulture;
            var uiCulture = CultureInfo.CurrentUICulture;

            try {
                Global.Localization.SetThreadCulture(UserLanguage.German);
                Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("de-DE", Global.Localization.GetCurrentCulture().Name);
                // SetThreadCulture also sets the default culture for threads created later, not
                // only for the current thread.
                Assert.Equal("de-DE", CultureInfo.DefaultThreadCurrentUICulture.Name);
            }
            finally {
                // Setting these back to null keeps German from carrying over into threads that
                // later tests create.
                CultureInfo.DefaultThreadCurrentCulture = null;
                CultureInfo.DefaultThreadCurrentUICulture = null;
                CultureInfo.CurrentCulture = culture;
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }
    }
}
