#pragma warning disable
// WinRT interop: interface identifiers and projected runtime classes for Windows.System, built
// around native object references by the RCW factories beside them.

namespace ABI.Windows.System
{
    /// <summary>
    /// The identifier of Windows.System.IUser, as the Windows metadata gives it.
    /// </summary>
    internal static class IUserMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("DF9A26C6-E746-4BCD-B5D4-120103C4209B");
    }
}

namespace Windows.System
{
    /// <summary>
    /// Wraps a native User; the RCW factory builds it from the object reference it holds.
    /// </summary>
    [global::ABI.Windows.System.UserRcwFactory]
    internal sealed class User
    {
        internal User(global::WinRT.IObjectReference objRef)
        {
            ObjRef = objRef;
        }

        internal global::WinRT.IObjectReference ObjRef { get; }

        /// <summary>
        /// Null for a zero pointer, else the wrapper of the native object.
        /// </summary>
        public static User FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<User>.FromAbi(thisPtr);
    }
}
