#pragma warning disable
// WinRT interop: interface identifiers and projected runtime classes for Windows.ApplicationModel, built
// around native object references by the RCW factories beside them.

namespace ABI.Windows.ApplicationModel
{
    /// <summary>
    /// The identifier of Windows.ApplicationModel.IPackageUninstallingEventArgs, as the Windows metadata gives it.
    /// </summary>
    internal static class IPackageUninstallingEventArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("4443AA52-AB22-44CD-82BB-4EC9B827367A");
    }

    /// <summary>
    /// The identifier of Windows.ApplicationModel.IPackageUpdateAvailabilityResult, as the Windows metadata gives it.
    /// </summary>
    internal static class IPackageUpdateAvailabilityResultMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("114E5009-199A-48A1-A079-313C45634A71");
    }

    /// <summary>
    /// The identifier of Windows.ApplicationModel.IPackageUpdatingEventArgs, as the Windows metadata gives it.
    /// </summary>
    internal static class IPackageUpdatingEventArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("CD7B4228-FD74-443E-B114-23E677B0E86F");
    }
}

namespace Windows.ApplicationModel
{
    /// <summary>
    /// Wraps a native PackageStatusChangedEventArgs; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.ApplicationModel.PackageStatusChangedEventArgsRcwFactory]
    internal sealed class PackageStatusChangedEventArgs
    {
        internal PackageStatusChangedEventArgs(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static PackageStatusChangedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PackageStatusChangedEventArgs>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native PackageUninstallingEventArgs; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.ApplicationModel.PackageUninstallingEventArgsRcwFactory]
    internal sealed class PackageUninstallingEventArgs
    {
        internal PackageUninstallingEventArgs(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static PackageUninstallingEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PackageUninstallingEventArgs>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native PackageUpdateAvailabilityResult; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.ApplicationModel.PackageUpdateAvailabilityResultRcwFactory]
    internal sealed class PackageUpdateAvailabilityResult
    {
        internal PackageUpdateAvailabilityResult(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static PackageUpdateAvailabilityResult FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PackageUpdateAvailabilityResult>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native PackageUpdatingEventArgs; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.ApplicationModel.PackageUpdatingEventArgsRcwFactory]
    internal sealed class PackageUpdatingEventArgs
    {
        internal PackageUpdatingEventArgs(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static PackageUpdatingEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PackageUpdatingEventArgs>.FromAbi(thisPtr);
    }
}
