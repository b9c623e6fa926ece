/*
 * Provides the ABI-level marshaling for ScheduledToastNotification: managed to object reference,
 * managed to owned native pointer, native pointer to managed, and the array versions of each. The
 * single-item methods also serve as the element callbacks for the array methods, which keeps the
 * IID and null handling the same in both paths. Objects created by the CreateMarshaler and
 * FromManaged families are released by the Dispose methods that take the same kind of value. A
 * companion attribute class lets an IInspectable be turned into the projected
 * ScheduledToastNotification.
 */
namespace ABI.Windows.UI.Notifications
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe struct ScheduledToastNotification
    {
        /// <summary>
        /// Null short-circuits to a null object reference. Non-null objects are marshaled against
        /// the IID from IScheduledToastNotificationMethods.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.ScheduledToastNotification obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.ScheduledToastNotification>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Windows.UI.Notifications.IScheduledToastNotificationMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.ScheduledToastNotification obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Windows.UI.Notifications.IScheduledToastNotificationMethods.IID, true);
        /// <summary>
        /// Returns a zero pointer for a null reference instead of asking the helper, matching the
        /// null that CreateMarshaler gives for a null object.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.UI.Notifications.ScheduledToastNotification FromAbi(nint thisPtr) => global::Windows.UI.Notifications.ScheduledToastNotification.FromAbi(thisPtr);
        public static nint FromManaged(global::Windows.UI.Notifications.ScheduledToastNotification obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotification>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.ScheduledToastNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotification>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotification>.GetAbiArray(box);
        public static global::Windows.UI.Notifications.ScheduledToastNotification[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotification>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.UI.Notifications.ScheduledToastNotification[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotification>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null elements become zero pointers and
        /// non-null ones become detached, caller-owned pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.ScheduledToastNotification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotification>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotification>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.ScheduledToastNotification>.DisposeMarshalerArray(array);
        /// <summary>
        /// Takes a raw pointer such as the one returned by FromManaged and releases it through the
        /// inspectable marshaling helper.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ScheduledToastNotificationRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Creates the projected ScheduledToastNotification by handing the inspectable's object
        /// reference to its constructor.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.UI.Notifications.ScheduledToastNotification(inspectable.ObjRef);
    }
}
