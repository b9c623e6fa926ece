/*
 * Returns fixed WinRT type-signature strings for Point, Rect and Size. Each string names the
 * struct and then lists its fields in order, with f4 marking a 32-bit float: two for Point and
 * Size, four for Rect.
 */
#pragma warning disable
// WinRT interop: ABI signature helpers for Windows.Foundation value types (Point/Rect/Size).

using System.Runtime.CompilerServices;
using WinRT;

namespace ABI.Windows.Foundation
{
    internal static class Point
    {
        public static string GetGuidSignature()
        {
            return "struct(Windows.Foundation.Point;f4;f4)";
        }
    }
}

namespace ABI.Windows.Foundation
{
    internal static class Rect
    {
        public static string GetGuidSignature()
        {
            return "struct(Windows.Foundation.Rect;f4;f4;f4;f4)";
        }
    }
}

namespace ABI.Windows.Foundation
{
    internal static class Size
    {
        public static string GetGuidSignature()
        {
            return "struct(Windows.Foundation.Size;f4;f4)";
        }
    }
}
