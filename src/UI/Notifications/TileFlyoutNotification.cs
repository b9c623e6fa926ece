/*
 * Supplies the marshaling helpers that pass TileFlyoutNotification objects to and from WinRT. They
 * create object references keyed to the IID of ITileFlyoutNotificationMethods, and they turn
 * native pointers back into projected objects. The array methods use the single-object methods as
 * element callbacks, so arrays follow the same null and ownership rules as single objects. The
 * Dispose members release what the creation members produce, and the attribute class builds the
 * projected object from an IInspectable.
 */
namespace ABI.Windows.UI.Notifications
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct TileFlyoutNotification
    {
        /// <summary>
        /// Skips marshaling for a null object and returns null. Otherwise the reference is built
        /// for the ITileFlyoutNotificationMethods IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.TileFlyoutNotification obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.TileFlyoutNotification>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Windows.UI.Notifications.ITileFlyoutNotificationMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.TileFlyoutNotification obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Windows.UI.Notifications.ITileFlyoutNotificationMethods.IID, true);
        /// <summary>
        /// A null reference becomes a zero pointer without calling the helper.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.UI.Notifications.TileFlyoutNotification FromAbi(nint thisPtr) => global::Windows.UI.Notifications.TileFlyoutNotification.FromAbi(thisPtr);
        /// <summary>
        /// Detaching hands the pointer's reference to the caller. A null object gives zero, so
        /// nothing needs releasing.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.TileFlyoutNotification obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileFlyoutNotification>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.TileFlyoutNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileFlyoutNotification>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileFlyoutNotification>.GetAbiArray(box);
        public static global::Windows.UI.Notifications.TileFlyoutNotification[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileFlyoutNotification>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.UI.Notifications.TileFlyoutNotification[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileFlyoutNotification>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// FromManaged runs on each element, so null entries become zero pointers and non-null
        /// entries become caller-owned detached pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.TileFlyoutNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileFlyoutNotification>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileFlyoutNotification>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.TileFlyoutNotification>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class TileFlyoutNotificationRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Passes the inspectable's object reference to the constructor of the projected
        /// TileFlyoutNotification.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.UI.Notifications.TileFlyoutNotification(inspectable.ObjRef);
    }
}
