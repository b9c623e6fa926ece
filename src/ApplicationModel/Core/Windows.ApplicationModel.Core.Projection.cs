#pragma warning disable
// WinRT interop: interface identifiers and projected runtime classes for Windows.ApplicationModel.Core, built
// around native object references by the RCW factories beside them.

namespace ABI.Windows.ApplicationModel.Core
{
    /// <summary>
    /// The identifier of Windows.ApplicationModel.Core.IAppListEntry, as the Windows metadata gives it.
    /// </summary>
    internal static class IAppListEntryMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("EF00F07F-2108-490A-877A-8A9F17C25FAD");
    }
}

namespace Windows.ApplicationModel.Core
{
    /// <summary>
    /// Wraps a native AppListEntry; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.ApplicationModel.Core.AppListEntryRcwFactory]
    internal sealed class AppListEntry
    {
        internal AppListEntry(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static AppListEntry FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<AppListEntry>.FromAbi(thisPtr);
    }
}
