/*
 * Marshals ScheduledTileNotification instances across the WinRT boundary. It turns a managed
 * object into an object reference or a detached native pointer, and turns a native pointer back
 * into the projected class. Array forms reuse the single-item methods as per-element callbacks, so
 * any change to CreateMarshaler2, FromManaged or FromAbi also changes how arrays are marshaled.
 * Each object reference, marshaler array or detached pointer produced here has its own dispose
 * method below, which should be called once the native side is done with it.
 */
namespace ABI.Windows.UI.Notifications
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct ScheduledTileNotification
    {
        /// <summary>
        /// Only a non-null object is marshaled, using the IID from
        /// IScheduledTileNotificationMethods. A null object returns null instead of an object
        /// reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ScheduledTileNotification obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ScheduledTileNotification>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Windows.UI.Notifications.IScheduledTileNotificationMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ScheduledTileNotification obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Windows.UI.Notifications.IScheduledTileNotificationMethods.IID, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.UI.Notifications.ScheduledTileNotification FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ScheduledTileNotification.FromAbi(thisPtr);
        /// <summary>
        /// Zero stands for a null object. For a non-null object, the pointer is detached from the
        /// ObjectReferenceValue, so releasing it becomes the caller's job.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.ScheduledTileNotification obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, so all elements use the same IID as
        /// the single-object path.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledTileNotification>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ScheduledTileNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledTileNotification>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledTileNotification>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into the projected class by FromAbi.
        /// </summary>
        public static global::Windows.UI.Notifications.ScheduledTileNotification[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledTileNotification>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.UI.Notifications.ScheduledTileNotification[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledTileNotification>.CopyAbiArray(array, box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ScheduledTileNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledTileNotification>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledTileNotification>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledTileNotification>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ScheduledTileNotificationRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// The RCW factory wraps the object reference of the given inspectable in a new
        /// ScheduledTileNotification.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.UI.Notifications.ScheduledTileNotification(inspectable.ObjRef);
    }
}
