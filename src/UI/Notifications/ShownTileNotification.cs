/*
 * Performs WinRT ABI marshaling for ShownTileNotification in both directions. On the way out, a
 * managed object becomes an object reference, a marshaler array or a detached native pointer. On
 * the way in, a native pointer or boxed array becomes projected ShownTileNotification objects
 * through FromAbi. Because the array methods call the single-object methods for each element,
 * their null handling and IID choice always match. Each creation method has a matching Dispose
 * method.
 */
namespace ABI.Windows.UI.Notifications
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct ShownTileNotification
    {
        /// <summary>
        /// Null input returns null. Otherwise the marshaler is created with the IID from
        /// IShownTileNotificationMethods.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ShownTileNotification obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ShownTileNotification>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Windows.UI.Notifications.IShownTileNotificationMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ShownTileNotification obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Windows.UI.Notifications.IShownTileNotificationMethods.IID, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.UI.Notifications.ShownTileNotification FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ShownTileNotification.FromAbi(thisPtr);
        /// <summary>
        /// Zero comes back for null. Otherwise the pointer is detached, and the caller then owns
        /// one reference that must be released.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.ShownTileNotification obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Builds the marshaler array by running CreateMarshaler2 on each element. The result
        /// should later be passed to DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ShownTileNotification>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ShownTileNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ShownTileNotification>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ShownTileNotification>.GetAbiArray(box);
        /// <summary>
        /// Converts each native entry in the box into a projected ShownTileNotification using
        /// FromAbi.
        /// </summary>
        public static global::Windows.UI.Notifications.ShownTileNotification[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ShownTileNotification>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.UI.Notifications.ShownTileNotification[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ShownTileNotification>.CopyAbiArray(array, box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ShownTileNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ShownTileNotification>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ShownTileNotification>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ShownTileNotification>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ShownTileNotificationRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new projected ShownTileNotification.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.UI.Notifications.ShownTileNotification(inspectable.ObjRef);
    }
}
