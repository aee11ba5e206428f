/*
 * Small LINQ-style helpers for sequences and ObservableCollection: emptiness tests, pairwise
 * interleaving, conditional in-place removal and membership tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;


namespace MC4Data_Target.ExtensionMethods_Generics
{
    public static class GenericsExtensions
    {
        /// <summary>
        /// A null sequence counts as empty; otherwise Any() pulls at most one element, which a
        /// one-shot sequence then no longer yields.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            if (enumerable == null)
            {
                return true;
            }

            // If this is a list, use the Count property for efficiency. 
            // The Count property is O(1) while IEnumerable.Count() is O(N).
            var collection = enumerable as ICollection<T>;
            if (collection != null)
            {
                return collection.Count < 1;
            }
            return !enumerable.Any();
        }

        /// <summary>
        /// Zip stops at the shorter list, so [1,2,3] with [7,8] gives [1,7,2,8] and drops the 3.
        /// </summary>
        public static List<T> Interleave<T>(this IEnumerable<T> list1, IEnumerable<T> list2)
        {
            return list1.Zip(list2, (val1, val2) => new[] { val1, val2 })
                .SelectMany(x => x).ToList();
        }

        public static void RemoveEach<T>(this ObservableCollection<T> collection, Func<T, bool> condition)
        {
            // Walks backwards so RemoveAt does not shift items that are still to be tested.
            for (var i = collection.Count - 1; i >= 0; i--)
            {
                if (condition(collection[i]))
                {
                    collection.RemoveAt(i);
                }
            }
        }

        public static bool In<T>(this T item, params T[] list)
        {
            return list.Contains(item);
        }
    }
}
