namespace Intel.DSA.CommonCore.Enums {
    /// <summary>
    /// The user's language choice: follow the system default language, or one chosen language
    /// (each with the value of its <see cref="Intel.DSA.Common.Rules.Enums.UserLanguage"/>).
    /// </summary>
    public enum LanguageSetting {
        SystemDefault = -1,
        English = 0,
        German = 1,
    }
}
