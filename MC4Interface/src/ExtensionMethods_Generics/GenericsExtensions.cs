/*
 * Collection helpers: a null-or-empty test that avoids enumerating when a count is known, and a
 * pairwise interleave of two sequences.
 */
using System.Linq;
using System.Collections.Generic;

namespace MC4Interface.ExtensionMethods_Generics
{
    public static class GenericsExtensions
    {
        /// <summary>
        /// Return a boolean indicating whether the enumerable collection is null or empty
        /// </summary>
        /// <typeparam name="T">static type T</typeparam>
        /// <param name="enumerable">Any collection derived from IEnumerable<T></param>
        /// <returns>A boolean true or false flag indicating wether the IEnumerable collection is null or empty</returns>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            if (enumerable == null)
            {
                return true;
            }
            /* If this is a list, use the Count property for efficiency. 
             * The Count property is O(1) while IEnumerable.Count() is O(N). */
            var collection = enumerable as ICollection<T>;
            if (collection != null)
                return collection.Count < 1;                
                        
            return !enumerable.Any();
        }

        /// <summary>
        /// Zip stops at the shorter sequence, so {1,2,3} with {10,20} gives {1,10,2,20} and the 3
        /// is dropped.
        /// </summary>
        public static List<T> Interleave<T>(this IEnumerable<T> list1, IEnumerable<T> list2)
        {
            return list1.Zip(list2, (val1, val2) => new[] { val1, val2 })
                        .SelectMany(x => x)
                        .ToList();
        }

    }
}
