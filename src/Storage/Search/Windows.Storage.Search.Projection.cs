#pragma warning disable
// WinRT interop: interface identifiers and projected runtime classes for Windows.Storage.Search, built
// around native object references by the RCW factories beside them.

namespace ABI.Windows.Storage.Search
{
    /// <summary>
    /// The identifier of Windows.Storage.Search.IStorageLibraryContentChangedTriggerDetails, as the Windows metadata gives it.
    /// </summary>
    internal static class IStorageLibraryContentChangedTriggerDetailsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("2A371977-ABBF-4E1D-8AA5-6385D8884799");
    }

    /// <summary>
    /// The identifier of Windows.Storage.Search.IValueAndLanguage, as the Windows metadata gives it.
    /// </summary>
    internal static class IValueAndLanguageMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("B9914881-A1EE-4BC4-92A5-466968E30436");
    }
}

namespace Windows.Storage.Search
{
    /// <summary>
    /// Wraps a native StorageLibraryContentChangedTriggerDetails; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Search.StorageLibraryContentChangedTriggerDetailsRcwFactory]
    internal sealed class StorageLibraryContentChangedTriggerDetails
    {
        internal StorageLibraryContentChangedTriggerDetails(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static StorageLibraryContentChangedTriggerDetails FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<StorageLibraryContentChangedTriggerDetails>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Wraps a native ValueAndLanguage; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.Storage.Search.ValueAndLanguageRcwFactory]
    internal sealed class ValueAndLanguage
    {
        internal ValueAndLanguage(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static ValueAndLanguage FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ValueAndLanguage>.FromAbi(thisPtr);
    }
}
