/*
 * Null-safe emptiness and first-element checks for sequences, working without System.Linq.
 */
using System.Collections;
using System.Collections.Generic;

namespace BrareVia.Core.Helpers
{
    public static class ListExtensions
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
        {
            // System.Linq is not imported, so this Any binds to the non-generic Any below; a null
            // source counts as empty.
            return source == null || !source.Any();
        }

        /// <summary>
        /// An IList argument matches this overload rather than the IEnumerable one; the result is
        /// the same.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IList<T> source)
        {
            return source == null || !source.Any();
        }

        public static bool Any(this IEnumerable source)
        {
            if (source != null)
            {
                // Returns on the first element, so at most one item is enumerated.
                foreach (var x in source)
                    return true;
            }
            return false;
        }

        public static object FirstOrDefault(this IEnumerable source)
        {
            if (source != null)
            {
                // An empty or null source also gives null, which cannot be told apart from a first
                // element that is itself null.
                foreach (var x in source)
                    return x;
            }
            return null;
        }

    }
}
