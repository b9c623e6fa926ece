using System.Globalization;
using System.Resources;

namespace DSATray.Resources {
    /// <summary>
    /// Strongly typed access to the texts of Resources.resx, in <see cref="Culture"/> or, when it
    /// is null, in the current UI culture.
    /// </summary>
    public static class Resources {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager => _resourceManager ??= new ResourceManager("DSATray.Resources.Resources", typeof(Resources).Assembly);

        public static CultureInfo Culture { get; set; }

        public static string ToolTipTextTitle => ResourceManager.GetString(nameof(ToolTipTextTitle), Culture);

        public static string ToolTipTextUpToDate => ResourceManager.GetString(nameof(ToolTipTextUpToDate), Culture);

        public static string ToolTipText1Update => ResourceManager.GetString(nameof(ToolTipText1Update), Culture);

        /// <summary>
        /// {0} is the number of updates.
        /// </summary>
        public static string ToolTipTextUpdates => ResourceManager.GetString(nameof(ToolTipTextUpdates), Culture);

        public static string NotificationRebootTitle => ResourceManager.GetString(nameof(NotificationRebootTitle), Culture);

        public static string NotificationRebootBody => ResourceManager.GetString(nameof(NotificationRebootBody), Culture);

        public static string MenuOpenDsa => ResourceManager.GetString(nameof(MenuOpenDsa), Culture);

        public static string MenuExit => ResourceManager.GetString(nameof(MenuExit), Culture);
    }
}
