using System.Globalization;
using System.Resources;

namespace DSATray.Resources {
    /// <summary>
    /// Strongly typed access to the texts of Resources.resx, in the language the program last
    /// applied to the process (the default UI culture of new threads), else in the current UI
    /// culture.
    /// </summary>
    public static class Resources {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager => _resourceManager ??= new ResourceManager("DSATray.Resources.Resources", typeof(Resources).Assembly);

        private static CultureInfo TextCulture => CultureInfo.DefaultThreadCurrentUICulture;

        public static string ToolTipTextTitle => ResourceManager.GetString(nameof(ToolTipTextTitle), TextCulture);

        public static string ToolTipTextUpToDate => ResourceManager.GetString(nameof(ToolTipTextUpToDate), TextCulture);

        public static string ToolTipText1Update => ResourceManager.GetString(nameof(ToolTipText1Update), TextCulture);

        /// <summary>
        /// {0} is the number of updates.
        /// </summary>
        public static string ToolTipTextUpdates => ResourceManager.GetString(nameof(ToolTipTextUpdates), TextCulture);

        public static string NotificationRebootTitle => ResourceManager.GetString(nameof(NotificationRebootTitle), TextCulture);

        public static string NotificationRebootBody => ResourceManager.GetString(nameof(NotificationRebootBody), TextCulture);

        public static string MenuOpenDsa => ResourceManager.GetString(nameof(MenuOpenDsa), TextCulture);

        public static string MenuExit => ResourceManager.GetString(nameof(MenuExit), TextCulture);
    }
}
