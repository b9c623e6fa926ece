/*
 * Converts three Windows.ApplicationModel runtime classes between managed objects and WinRT ABI
 * interface pointers, and lets the runtime wrap native objects of four classes in their projected
 * types. Each marshaler struct sends single objects through MarshalInspectable and arrays through
 * MarshalInterfaceHelper. Each struct's interface IID decides which interface pointer is produced.
 * Each factory attribute receives an IInspectable that already wraps a native object and
 * constructs the projected class on its ObjRef. Results are released by the matching member:
 * CreateMarshaler with DisposeMarshaler, CreateMarshalerArray with DisposeMarshalerArray,
 * FromManaged with DisposeAbi, and FromManagedArray with DisposeAbiArray.
 */
#pragma warning disable
// WinRT interop: ABI projection types for Windows.ApplicationModel.*
// (PackageUninstalling/Updating/UpdateAvailabilityResult/StatusChanged EventArgs RCW factories + marshalers).

using System;
using WinRT;

namespace ABI.Windows.ApplicationModel
{
    /// <summary>
    /// Called when the runtime needs a managed object for a native PackageStatusChangedEventArgs;
    /// the projected class is constructed directly from the object reference that inspectable
    /// already holds.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageStatusChangedEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.ApplicationModel.PackageStatusChangedEventArgs(inspectable.ObjRef);
    }

    /// <summary>
    /// Holds no state; every member is a one-line forward to the WinRT helpers, passing
    /// IPackageUninstallingEventArgsMethods.IID wherever an interface has to be chosen.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct PackageUninstallingEventArgs
    {
        /// <summary>
        /// A null object gives a null reference instead of an exception, which GetAbi later turns
        /// into IntPtr.Zero; otherwise the typed MarshalInspectable yields a reference for the
        /// IID's interface, and DisposeMarshaler releases it.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.ApplicationModel.PackageUninstallingEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IPackageUninstallingEventArgsMethods.IID) : null;
        /// <summary>
        /// Value-type counterpart of CreateMarshaler, used by FromManaged and CreateMarshalerArray;
        /// it goes through MarshalInspectable&lt;object&gt; and has no null check of its own, so
        /// FromManaged tests for null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.ApplicationModel.PackageUninstallingEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IPackageUninstallingEventArgsMethods.IID);
        /// <summary>
        /// A null reference maps to IntPtr.Zero, so a null object from CreateMarshaler crosses the
        /// boundary as a null pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Resolution of the native pointer into a managed object is left entirely to the projected
        /// class's own FromAbi.
        /// </summary>
        public static global::Windows.ApplicationModel.PackageUninstallingEventArgs FromAbi(nint thisPtr) => global::Windows.ApplicationModel.PackageUninstallingEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the pointer out of the ObjectReferenceValue so that value no longer
        /// releases it; the caller then owns that reference and frees it with DisposeAbi. Null
        /// returns IntPtr.Zero without reaching CreateMarshaler2.
        /// </summary>
        public static nint FromManaged(global::Windows.ApplicationModel.PackageUninstallingEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2, and the resulting MarshalerArray is released
        /// as a whole with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.ApplicationModel.PackageUninstallingEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.GetAbiArray(box);
        /// <summary>
        /// Allocates a new managed array, whereas CopyAbiArray writes into the array the caller
        /// passes; both convert every element with FromAbi.
        /// </summary>
        public static global::Windows.ApplicationModel.PackageUninstallingEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.ApplicationModel.PackageUninstallingEventArgs[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Unlike CreateMarshalerArray, every element is converted with FromManaged, so each
        /// pointer in the returned buffer is detached and owned by the caller until DisposeAbiArray
        /// releases it.
        /// </summary>
        public static unsafe (int, IntPtr) FromManagedArray(global::Windows.ApplicationModel.PackageUninstallingEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// The release members use the untyped object helpers, since freeing a reference or pointer
        /// needs nothing specific to the projected class.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUninstallingEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same role as the PackageStatusChangedEventArgs factory: wraps a native
    /// PackageUninstallingEventArgs by handing its existing object reference to the projected
    /// class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageUninstallingEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.ApplicationModel.PackageUninstallingEventArgs(inspectable.ObjRef);
    }

    /// <summary>
    /// Same members and ownership rules as the PackageUninstallingEventArgs marshaler, with
    /// IPackageUpdateAvailabilityResultMethods.IID choosing the interface; the three structs mirror
    /// each other, so a change to one usually belongs in all.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct PackageUpdateAvailabilityResult
    {
        /// <summary>
        /// Null yields a null reference; a non-null result is released with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.ApplicationModel.PackageUpdateAvailabilityResult obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IPackageUpdateAvailabilityResultMethods.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.ApplicationModel.PackageUpdateAvailabilityResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IPackageUpdateAvailabilityResultMethods.IID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.ApplicationModel.PackageUpdateAvailabilityResult FromAbi(nint thisPtr) => global::Windows.ApplicationModel.PackageUpdateAvailabilityResult.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer belongs to the caller and is released with DisposeAbi; null maps to
        /// IntPtr.Zero.
        /// </summary>
        public static nint FromManaged(global::Windows.ApplicationModel.PackageUpdateAvailabilityResult obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.MarshalerArray CreateMarshalerArray(global::Windows.ApplicationModel.PackageUpdateAvailabilityResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.GetAbiArray(box);
        public static global::Windows.ApplicationModel.PackageUpdateAvailabilityResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.ApplicationModel.PackageUpdateAvailabilityResult[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Elements pass through FromManaged, so every pointer in the buffer needs release through
        /// DisposeAbiArray.
        /// </summary>
        public static unsafe (int, IntPtr) FromManagedArray(global::Windows.ApplicationModel.PackageUpdateAvailabilityResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdateAvailabilityResult>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Builds the projected PackageUpdateAvailabilityResult on the object reference the runtime
    /// already holds for the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageUpdateAvailabilityResultRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.ApplicationModel.PackageUpdateAvailabilityResult(inspectable.ObjRef);
    }

    /// <summary>
    /// Same scheme again, keyed by IPackageUpdatingEventArgsMethods.IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal struct PackageUpdatingEventArgs
    {
        /// <summary>
        /// Null gives a null reference rather than a marshaled null interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Windows.ApplicationModel.PackageUpdatingEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IPackageUpdatingEventArgsMethods.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Windows.ApplicationModel.PackageUpdatingEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IPackageUpdatingEventArgsMethods.IID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Windows.ApplicationModel.PackageUpdatingEventArgs FromAbi(nint thisPtr) => global::Windows.ApplicationModel.PackageUpdatingEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// Ownership of the detached pointer passes to the caller; pair it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Windows.ApplicationModel.PackageUpdatingEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.MarshalerArray CreateMarshalerArray(global::Windows.ApplicationModel.PackageUpdatingEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.GetAbiArray(box);
        public static global::Windows.ApplicationModel.PackageUpdatingEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Windows.ApplicationModel.PackageUpdatingEventArgs[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element is converted with FromManaged, so the buffer holds caller-owned pointers
        /// until DisposeAbiArray.
        /// </summary>
        public static unsafe (int, IntPtr) FromManagedArray(global::Windows.ApplicationModel.PackageUpdatingEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Windows.ApplicationModel.PackageUpdatingEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Wraps a native PackageUpdatingEventArgs by passing the inspectable's object reference to the
    /// projected constructor.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PackageUpdatingEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Windows.ApplicationModel.PackageUpdatingEventArgs(inspectable.ObjRef);
    }
}
