/*
 * Converts NotificationVisual objects between their projected managed form and raw WinRT ABI
 * pointers, either one at a time or as arrays, and provides a factory that wraps an incoming
 * IInspectable in the projected class. Single objects go through CreateMarshaler or
 * CreateMarshaler2, then GetAbi, then the matching dispose call. The array helpers send each
 * element back through CreateMarshaler2, FromManaged or FromAbi, so every element is handled the
 * same way as a single object. The struct has no fields, and every member is static.
 */
namespace ABI.Windows.UI.Notifications
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct NotificationVisual
    {
        /// <summary>
        /// A null object gives a null reference without calling the marshaling helper. Otherwise
        /// the reference is built against the IID taken from INotificationVisualMethods.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.NotificationVisual obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.NotificationVisual>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Windows.UI.Notifications.INotificationVisualMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.NotificationVisual obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Windows.UI.Notifications.INotificationVisualMethods.IID, true);
        /// <summary>
        /// A null reference maps to a zero pointer. So the null result of CreateMarshaler for a
        /// null object can be passed straight through.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.UI.Notifications.NotificationVisual FromAbi(nint thisPtr) => global::Windows.UI.Notifications.NotificationVisual.FromAbi(thisPtr);
        /// <summary>
        /// Detach gives the raw pointer to the caller, who then owns that reference and must
        /// release it, for example with DisposeAbi. A null object yields zero.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.NotificationVisual obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationVisual>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.NotificationVisual[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationVisual>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationVisual>.GetAbiArray(box);
        public static global::Windows.UI.Notifications.NotificationVisual[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationVisual>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.UI.Notifications.NotificationVisual[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationVisual>.CopyAbiArray(array, box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.NotificationVisual[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationVisual>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationVisual>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationVisual>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class NotificationVisualRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds the projected NotificationVisual directly from the object reference held by the
        /// inspectable.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.UI.Notifications.NotificationVisual(inspectable.ObjRef);
    }
}
