/*
 * Marshaling helpers convert the Notification, NotificationBinding and NotificationData projected
 * classes to and from native interface pointers, singly and in arrays, and attributes wrap a
 * native inspectable in a new projected instance. The three helper structs are identical except
 * for the projected type and the IID they request, so a change to one usually applies to all
 * three. Single values go to native through CreateMarshaler, CreateMarshaler2 or FromManaged and
 * come back through FromAbi. Each marshaler or detached pointer made here has a matching Dispose
 * method that releases it.
 */
namespace ABI.Windows.UI.Notifications
{
#pragma warning disable CSWINRT1003
    /// <summary>
    /// Has no fields; every member is static and requests INotificationMethods.IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct Notification
    {
        /// <summary>
        /// Null in gives null out; otherwise obj is wrapped as an object reference for the
        /// INotificationMethods.IID interface, which pairs with GetAbi and is released with
        /// DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.Notification obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.Notification>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, INotificationMethods.IID, true);

        /// <summary>
        /// Unlike CreateMarshaler, there is no null check here, so null handling is left to
        /// MarshalInspectable; FromManaged and the array helpers build on this method.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.Notification obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, INotificationMethods.IID, true);

        /// <summary>
        /// A null reference gives a zero pointer, so null managed objects cross as null native
        /// pointers.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Defers to the projected class's FromAbi; this method is also the element converter for
        /// FromAbiArray.
        /// </summary>
        public static global::Windows.UI.Notifications.Notification FromAbi(nint thisPtr) => global::Windows.UI.Notifications.Notification.FromAbi(thisPtr);

        /// <summary>
        /// A null object gives a zero pointer; otherwise the pointer is detached from the marshaler
        /// value, so releasing it falls to the receiver, for example through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.Notification obj) => obj is null ? default : CreateMarshaler2(obj).Detach();

        /// <summary>
        /// Marshals each element through CreateMarshaler2; the returned marshaler array is released
        /// with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.Notification>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.Notification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.Notification>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.Notification>.GetAbiArray(box);

        /// <summary>
        /// Rebuilds a managed array from a boxed native array, converting each element with
        /// FromAbi.
        /// </summary>
        public static global::Windows.UI.Notifications.Notification[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.Notification>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Writes into the array the caller passes, converting each element with
        /// Notification.FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Windows.UI.Notifications.Notification[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.Notification>.CopyAbiArray(array, box, Notification.FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so null elements become zero pointers and the
        /// others are detached pointers; DisposeAbiArray releases them.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.Notification[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.Notification>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Pairs with CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.Notification>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.Notification>.DisposeMarshalerArray(array);

        /// <summary>
        /// Pairs with FromManaged and releases a pointer it handed out.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Each call builds a new Notification wrapper around the inspectable's object reference;
    /// nothing is cached here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class NotificationRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.UI.Notifications.Notification(inspectable.ObjRef);
    }

    /// <summary>
    /// Same helpers as Notification but for NotificationBinding, requesting
    /// INotificationBindingMethods.IID, with the same null and ownership rules.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct NotificationBinding
    {
        /// <summary>
        /// Null returns null, as in Notification.CreateMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.NotificationBinding obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.NotificationBinding>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, INotificationBindingMethods.IID, true);

        /// <summary>
        /// No null check here, unlike CreateMarshaler above.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.NotificationBinding obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, INotificationBindingMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::Windows.UI.Notifications.NotificationBinding FromAbi(nint thisPtr) => global::Windows.UI.Notifications.NotificationBinding.FromAbi(thisPtr);

        /// <summary>
        /// Zero for null; otherwise the receiver owns the detached pointer and releases it, for
        /// example with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.NotificationBinding obj) => obj is null ? default : CreateMarshaler2(obj).Detach();

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationBinding>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.NotificationBinding[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationBinding>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationBinding>.GetAbiArray(box);

        public static global::Windows.UI.Notifications.NotificationBinding[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationBinding>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Windows.UI.Notifications.NotificationBinding[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationBinding>.CopyAbiArray(array, box, NotificationBinding.FromAbi);

        /// <summary>
        /// Nulls become zero pointers through FromManaged; the others are released with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.NotificationBinding[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationBinding>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationBinding>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationBinding>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Builds a new NotificationBinding wrapper around the inspectable's object reference on each
    /// call.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class NotificationBindingRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.UI.Notifications.NotificationBinding(inspectable.ObjRef);
    }

    /// <summary>
    /// Same helpers again for NotificationData, requesting INotificationDataMethods.IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct NotificationData
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.UI.Notifications.NotificationData obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Notifications.NotificationData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, INotificationDataMethods.IID, true);

        /// <summary>
        /// No null check, unlike CreateMarshaler just above.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.UI.Notifications.NotificationData obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, INotificationDataMethods.IID, true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::Windows.UI.Notifications.NotificationData FromAbi(nint thisPtr) => global::Windows.UI.Notifications.NotificationData.FromAbi(thisPtr);

        /// <summary>
        /// Zero for null; otherwise ownership of the detached pointer passes to the receiver.
        /// </summary>
        public static nint FromManaged(global::Windows.UI.Notifications.NotificationData obj) => obj is null ? default : CreateMarshaler2(obj).Detach();

        public static global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationData>.MarshalerArray CreateMarshalerArray(global::Windows.UI.Notifications.NotificationData[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationData>.GetAbiArray(box);

        public static global::Windows.UI.Notifications.NotificationData[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationData>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Windows.UI.Notifications.NotificationData[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationData>.CopyAbiArray(array, box, NotificationData.FromAbi);

        /// <summary>
        /// Converts each element with FromManaged, so nulls become zero pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Windows.UI.Notifications.NotificationData[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationData>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationData>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.UI.Notifications.NotificationData>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a pointer produced by FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class NotificationDataRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds a new NotificationData wrapper around the inspectable's object reference on each
        /// call.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.UI.Notifications.NotificationData(inspectable.ObjRef);
    }
}
