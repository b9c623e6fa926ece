#pragma warning disable
// WinRT interop: interface identifiers and projected runtime classes for Windows.Storage.Pickers.Provider, built
// around native object references by the RCW factories beside them.

namespace ABI.Windows.Storage.Pickers.Provider
{
    /// <summary>
    /// The identifier of Windows.Storage.Pickers.Provider.IPickerClosingDeferral, as the Windows metadata gives it.
    /// </summary>
    internal static class IPickerClosingDeferralMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("7AF7F71E-1A67-4A31-AE80-E907708A619B");
    }

    /// <summary>
    /// The identifier of Windows.Storage.Pickers.Provider.IPickerClosingEventArgs, as the Windows metadata gives it.
    /// </summary>
    internal static class IPickerClosingEventArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("7E59F224-B332-4F12-8B9F-A8C2F06B32CD");
    }

    /// <summary>
    /// The identifier of Windows.Storage.Pickers.Provider.IPickerClosingOperation, as the Windows metadata gives it.
    /// </summary>
    internal static class IPickerClosingOperationMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("4CE9FB84-BEEE-4E39-A773-FC5F0EAE328D");
    }

    /// <summary>
    /// The identifier of Windows.Storage.Pickers.Provider.ITargetFileRequest, as the Windows metadata gives it.
    /// </summary>
    internal static class ITargetFileRequestMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("42BD3355-7F88-478B-8E81-690B20340678");
    }

    /// <summary>
    /// The identifier of Windows.Storage.Pickers.Provider.ITargetFileRequestDeferral, as the Windows metadata gives it.
    /// </summary>
    internal static class ITargetFileRequestDeferralMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("4AEE9D91-BF15-4DA9-95F6-F6B7D558225B");
    }
}

namespace Windows.Storage.Pickers.Provider
{
    /// <summary>
    /// Wraps a native PickerClosingDeferral; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Pickers.Provider.PickerClosingDeferralRcwFactory]
    internal sealed class PickerClosingDeferral
    {
        internal PickerClosingDeferral(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static PickerClosingDeferral FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PickerClosingDeferral>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native PickerClosingEventArgs; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Pickers.Provider.PickerClosingEventArgsRcwFactory]
    internal sealed class PickerClosingEventArgs
    {
        internal PickerClosingEventArgs(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static PickerClosingEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PickerClosingEventArgs>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native PickerClosingOperation; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Pickers.Provider.PickerClosingOperationRcwFactory]
    internal sealed class PickerClosingOperation
    {
        internal PickerClosingOperation(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static PickerClosingOperation FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PickerClosingOperation>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native TargetFileRequest; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Pickers.Provider.TargetFileRequestRcwFactory]
    internal sealed class TargetFileRequest
    {
        internal TargetFileRequest(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static TargetFileRequest FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<TargetFileRequest>.FromAbi(thisPtr);
    }
}
