using System;
using System.Runtime.InteropServices;
using Intel.DSA.CommonCore;
using Microsoft.Toolkit.Uwp.Notifications;

namespace DSATray.Notifications {
    /// <summary>
    /// Activated by Windows when the user clicks one of the tray's toasts or its buttons.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(INotificationActivationCallback))]
    [Guid("6B4C3F0E-8E0D-4C1B-9E55-2F7A5D1C9B34")]
    [ComVisible(true)]
    public class DsaNotificationActivator : NotificationActivator {
        /// <summary>
        /// Opens the link a button carries, or the toast's launch address.
        /// </summary>
        public override void OnActivated(string arguments, NotificationUserInput userInput, string appUserModelId) {
            try {
                if (!string.IsNullOrEmpty(arguments)) {
                    Browser.Open(arguments);
                }
            }
            catch (Exception ex) {
                CrossSolutionCommon.SafeLogError("Failed to open toast link", ex, GetType());
            }
        }
    }
}
