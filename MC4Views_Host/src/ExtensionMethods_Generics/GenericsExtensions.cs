/*
 * Collection helpers: a null-or-empty test, pairwise interleaving of two sequences, and in-place
 * conditional removal from an ObservableCollection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace MC4Views_Host.ExtensionMethods_Generics
{
  public static class GenericsExtensions
  {
    /// <summary>
    /// Checks if the source enumerable is null or empty.
    /// </summary>
    /// <typeparam name="T">The type of the elements of enumerable.</typeparam>
    /// <param name="enumerable">The enumerable to check for null or empty.</param>
    /// <returns>True if the source enumerable is null or empty; otherwise, false.</returns>
    public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
    {
      if (enumerable == null)
      {
        return true;
      }

      var collection = enumerable as ICollection<T>; //it's too expensive to call Any or Count methods on ICollection<T> which doesn't implement ICollection
      if (collection != null)
      {
        return collection.Count < 1;
      }

      // Other sequences are probed with Any, which stops at the first element.
      return !enumerable.Any();
    }

    public static List<T> Interleave<T>(this IEnumerable<T> list1, IEnumerable<T> list2)
    {
      // Zip stops at the shorter sequence, so extra items are dropped: [1,2,3] with [a,b] gives
      // [1,a,2,b].
      return list1.Zip(list2, (val1, val2) => new[] { val1, val2 })
                  .SelectMany(x => x).ToList();
    }

    public static void RemoveEach<T>(this ObservableCollection<T> collection, Func<T, bool> condition)
    {
      // Walking from the end keeps the indices of unvisited items stable while RemoveAt shifts
      // later items down, and each removal raises its own change notification.
      for (int i = collection.Count - 1; i >= 0; i--)
      {
        if (condition(collection[i]))
        {
          collection.RemoveAt(i);
        }
      }
    }
  }
}
