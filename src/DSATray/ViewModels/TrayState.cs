namespace DSATray.ViewModels {
    /// <summary>
    /// What the tray icon shows.
    /// </summary>
    public enum TrayState {
        NoState,
        UpToDate,
        UpdatesAvailable,
    }
}
