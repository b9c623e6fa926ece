#pragma warning disable
// WinRT interop: interface identifiers and projected runtime classes for Windows.UI.Notifications, built
// around native object references by the RCW factories beside them.

namespace ABI.Windows.UI.Notifications
{
    /// <summary>
    /// The identifier of Windows.UI.Notifications.INotification, as the Windows metadata gives it.
    /// </summary>
    internal static class INotificationMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("108037FE-EB76-4F82-97BC-DA07530A2E20");
    }

    /// <summary>
    /// The identifier of Windows.UI.Notifications.INotificationBinding, as the Windows metadata gives it.
    /// </summary>
    internal static class INotificationBindingMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("F29E4B85-0370-4AD3-B4EA-DA9E35E7EABF");
    }

    /// <summary>
    /// The identifier of Windows.UI.Notifications.INotificationData, as the Windows metadata gives it.
    /// </summary>
    internal static class INotificationDataMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("9FFD2312-9D6A-4AAF-B6AC-FF17F0C1F280");
    }

    /// <summary>
    /// The identifier of Windows.UI.Notifications.INotificationVisual, as the Windows metadata gives it.
    /// </summary>
    internal static class INotificationVisualMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("68835B8E-AA56-4E11-86D3-5F9A6957BC5B");
    }

    /// <summary>
    /// The identifier of Windows.UI.Notifications.IScheduledTileNotification, as the Windows metadata gives it.
    /// </summary>
    internal static class IScheduledTileNotificationMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("0ABCA6D5-99DC-4C78-A11C-C9E7F86D7EF7");
    }

    /// <summary>
    /// The identifier of Windows.UI.Notifications.IScheduledToastNotification, as the Windows metadata gives it.
    /// </summary>
    internal static class IScheduledToastNotificationMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("79F577F8-0DE7-48CD-9740-9B370490C838");
    }

    /// <summary>
    /// The identifier of Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgs, as the Windows metadata gives it.
    /// </summary>
    internal static class IScheduledToastNotificationShowingEventArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("6173F6B4-412A-5E2C-A6ED-A0209AEF9A09");
    }

    /// <summary>
    /// The identifier of Windows.UI.Notifications.IShownTileNotification, as the Windows metadata gives it.
    /// </summary>
    internal static class IShownTileNotificationMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("342D8988-5AF2-481A-A6A3-F2FDC78DE88E");
    }

    /// <summary>
    /// The identifier of Windows.UI.Notifications.ITileFlyoutNotification, as the Windows metadata gives it.
    /// </summary>
    internal static class ITileFlyoutNotificationMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("9A53B261-C70C-42BE-B2F3-F42AA97D34E5");
    }
}

namespace Windows.UI.Notifications
{
    /// <summary>
    /// Wraps a native Notification; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.UI.Notifications.NotificationRcwFactory]
    internal sealed class Notification
    {
        internal Notification(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static Notification FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Notification>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native NotificationBinding; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.UI.Notifications.NotificationBindingRcwFactory]
    internal sealed class NotificationBinding
    {
        internal NotificationBinding(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static NotificationBinding FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<NotificationBinding>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native NotificationData; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.UI.Notifications.NotificationDataRcwFactory]
    internal sealed class NotificationData
    {
        internal NotificationData(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static NotificationData FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<NotificationData>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native NotificationVisual; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.UI.Notifications.NotificationVisualRcwFactory]
    internal sealed class NotificationVisual
    {
        internal NotificationVisual(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static NotificationVisual FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<NotificationVisual>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native ScheduledTileNotification; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.UI.Notifications.ScheduledTileNotificationRcwFactory]
    internal sealed class ScheduledTileNotification
    {
        internal ScheduledTileNotification(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static ScheduledTileNotification FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ScheduledTileNotification>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native ScheduledToastNotification; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.UI.Notifications.ScheduledToastNotificationRcwFactory]
    internal sealed class ScheduledToastNotification
    {
        internal ScheduledToastNotification(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static ScheduledToastNotification FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ScheduledToastNotification>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native ScheduledToastNotificationShowingEventArgs; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgsRcwFactory]
    internal sealed class ScheduledToastNotificationShowingEventArgs
    {
        internal ScheduledToastNotificationShowingEventArgs(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static ScheduledToastNotificationShowingEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ScheduledToastNotificationShowingEventArgs>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native ShownTileNotification; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.UI.Notifications.ShownTileNotificationRcwFactory]
    internal sealed class ShownTileNotification
    {
        internal ShownTileNotification(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static ShownTileNotification FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ShownTileNotification>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native TileFlyoutNotification; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.UI.Notifications.TileFlyoutNotificationRcwFactory]
    internal sealed class TileFlyoutNotification
    {
        internal TileFlyoutNotification(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static TileFlyoutNotification FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<TileFlyoutNotification>.FromAbi(thisPtr);
    }
}
