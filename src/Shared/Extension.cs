/*
 * Any forwards to LINQ's Any, and ArrayToString joins the items with commas, so { 1, 2, 3 } gives
 * "1,2,3".
 */
using System.Collections.Generic;
using System.Linq;

namespace ZENRETIA2.Shared.Extension
{
    public static class CollectionExtension
    {
        public static bool Any<T>(this IEnumerable<T> source)
        {
            return Enumerable.Any(source);
        }
    }

    public static class ArrayExtension
    {
        public static string ArrayToString<T>(this T[] array)
        {
            return string.Join(",", array);
        }
    }
}
