namespace Intel.DSA.Common.Rules.Enums {
    /// <summary>
    /// The languages the tray's texts are carried in.
    /// </summary>
    public enum UserLanguage {
        English = 0,
        German = 1,
    }
}
