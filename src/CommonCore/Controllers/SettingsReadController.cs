using System;
using System.Globalization;
using System.IO;
using Intel.DSA.Common.Rules.Enums;
using Intel.DSA.CommonCore.Controllers.Computer;
using Intel.DSA.CommonCore.Enums;
using Microsoft.Win32;

namespace Intel.DSA.CommonCore.Controllers {
    /// <summary>
    /// Reads the DSA settings through <see cref="Global.Registry"/> from one key. A value that is
    /// missing or can't be read gives that setting's default.
    /// </summary>
    public class SettingsReadController {
        public const RegistryHive SETTINGS_HIVE = RegistryHive.CurrentUser;
        public const string SETTINGS_KEY = "Software\\Intel\\Driver and Support Assistant";
        public const string LOG_DIRECTORY_VALUE = "LogDirectory";
        public const string LANGUAGE_SETTING_VALUE = "LanguageSetting";
        public const string SYSTEM_DEFAULT_LANGUAGE_VALUE = "SystemDefaultLanguage";
        public const string NOTIFICATION_FREQUENCY_VALUE = "NotificationFrequency";

        public static readonly string DefaultLogDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DSA", "Logs");

        public string GetDsaLocalLogDirectory() {
            var value = ReadValue(LOG_DIRECTORY_VALUE);
            return string.IsNullOrWhiteSpace(value) ? DefaultLogDirectory : value;
        }

        /// <summary>
        /// The language setting, by name or number; <see cref="LanguageSetting.SystemDefault"/> by default.
        /// </summary>
        public LanguageSetting GetLanguageSetting() => ParseEnum(ReadValue(LANGUAGE_SETTING_VALUE), LanguageSetting.SystemDefault);

        /// <summary>
        /// The system default language, stored as a culture name such as "de-DE";
        /// <see cref="UserLanguage.English"/> for a missing, unknown or unsupported culture.
        /// </summary>
        public UserLanguage GetSystemDefaultLanguage() {
            try {
                var value = ReadValue(SYSTEM_DEFAULT_LANGUAGE_VALUE);

                if (!string.IsNullOrWhiteSpace(value)) {
                    return LocalizationController.GetUserLanguageFromCulture(CultureInfo.GetCultureInfo(value.Trim()));
                }
            }
            catch (CultureNotFoundException) { }

            return UserLanguage.English;
        }

        /// <summary>
        /// The notification frequency, by name or number; <see cref="NotificationFrequencyEnum.OnceADay"/> by default.
        /// </summary>
        public NotificationFrequencyEnum GetNotificationFrequency() => ParseEnum(ReadValue(NOTIFICATION_FREQUENCY_VALUE), NotificationFrequencyEnum.OnceADay);

        private static string ReadValue(string name) {
            try {
                return Global.Registry.GetStringValue(SETTINGS_HIVE, SETTINGS_KEY, name);
            }
            catch {
                return null;
            }
        }

        private static TEnum ParseEnum<TEnum>(string value, TEnum defaultValue) where TEnum : struct, Enum {
            if (Enum.TryParse(value?.Trim(), true, out TEnum result) && Enum.IsDefined(result)) {
                return result;
            }

            return defaultValue;
        }
    }
}
