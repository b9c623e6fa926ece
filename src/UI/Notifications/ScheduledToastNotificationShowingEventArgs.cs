/*
 * Bridges ScheduledToastNotificationShowingEventArgs objects between managed code and WinRT ABI
 * pointers, covering single values, arrays and their cleanup. Outgoing values are created as
 * object references with the IID of IScheduledToastNotificationShowingEventArgsMethods. Incoming
 * pointers are turned into projected objects by the projected class's own FromAbi. The array
 * helpers take the single-value methods as lambdas or method groups, so one conversion rule covers
 * both shapes. Every value created for native use should be passed to its matching Dispose method
 * once the call that needed it has finished.
 */
namespace ABI.Windows.UI.Notifications
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct ScheduledToastNotificationShowingEventArgs
    {
        /// <summary>
        /// Returns null for a null object. For any other object, builds a reference for the IID
        /// exposed by IScheduledToastNotificationShowingEventArgsMethods.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgsMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Windows.UI.Notifications.IScheduledToastNotificationShowingEventArgsMethods.IID, true);
        /// <summary>
        /// The null check comes first, so a missing reference turns into a zero pointer rather than
        /// being passed on to the helper.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// A non-null object is marshaled and then detached, so the returned pointer belongs to the
        /// caller until it is released, for example by DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.GetAbiArray(box);
        public static global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromAbi as the per-element converter when copying native values from the box into
        /// the existing managed array.
        /// </summary>
        public static void CopyAbiArray(global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.CopyAbiArray(array, box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Releases an object reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marks the factory that turns an IInspectable into a projected
    /// ScheduledToastNotificationShowingEventArgs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ScheduledToastNotificationShowingEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.UI.Notifications.ScheduledToastNotificationShowingEventArgs(inspectable.ObjRef);
    }
}
