#pragma warning disable
// WinRT interop: interface identifiers and projected runtime classes for Windows.Storage.Provider, built
// around native object references by the RCW factories beside them.

namespace ABI.Windows.Storage.Provider
{
    /// <summary>
    /// The identifier of Windows.Storage.Provider.ICachedFileUpdaterUI, as the Windows metadata gives it.
    /// </summary>
    internal static class ICachedFileUpdaterUIMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("9E6F41E6-BAF2-4A97-B600-9333F5DF80FD");
    }

    /// <summary>
    /// The identifier of Windows.Storage.Provider.IFileUpdateRequest, as the Windows metadata gives it.
    /// </summary>
    internal static class IFileUpdateRequestMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("40C82536-C1FE-4D93-A792-1E736BC70837");
    }

    /// <summary>
    /// The identifier of Windows.Storage.Provider.IFileUpdateRequestDeferral, as the Windows metadata gives it.
    /// </summary>
    internal static class IFileUpdateRequestDeferralMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("FFCEDB2B-8ADE-44A5-BB00-164C4E72F13A");
    }

    /// <summary>
    /// The identifier of Windows.Storage.Provider.IFileUpdateRequestedEventArgs, as the Windows metadata gives it.
    /// </summary>
    internal static class IFileUpdateRequestedEventArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("7B0A9342-3905-438D-AAEF-78AE265F8DD2");
    }
}

namespace Windows.Storage.Provider
{
    /// <summary>
    /// Wraps a native CachedFileUpdaterUI; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Provider.CachedFileUpdaterUIRcwFactory]
    internal sealed class CachedFileUpdaterUI
    {
        internal CachedFileUpdaterUI(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static CachedFileUpdaterUI FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<CachedFileUpdaterUI>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native FileUpdateRequest; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Provider.FileUpdateRequestRcwFactory]
    internal sealed class FileUpdateRequest
    {
        internal FileUpdateRequest(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static FileUpdateRequest FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<FileUpdateRequest>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native FileUpdateRequestDeferral; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Provider.FileUpdateRequestDeferralRcwFactory]
    internal sealed class FileUpdateRequestDeferral
    {
        internal FileUpdateRequestDeferral(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static FileUpdateRequestDeferral FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<FileUpdateRequestDeferral>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native FileUpdateRequestedEventArgs; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Provider.FileUpdateRequestedEventArgsRcwFactory]
    internal sealed class FileUpdateRequestedEventArgs
    {
        internal FileUpdateRequestedEventArgs(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static FileUpdateRequestedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<FileUpdateRequestedEventArgs>.FromAbi(thisPtr);
    }
}
