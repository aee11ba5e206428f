using System;
using System.Collections.Generic;
using System.Linq;

namespace MC4CommCore.ExtensionMethods_Generics
{
    public static class GenericsExtensions
    {
        /// <summary>
        /// Determines whether or not the passed collection is Null or Empty.
        /// For IList (or any ICollection) this method is faster than the 
        /// Any extension method.
        /// </summary>
        /// <typeparam name="T">Type in collection</typeparam>
        /// <param name="enumerable">Enumerable collection</param>
        /// <returns>True if the collection is null or empty.</returns>
        public static bool IsNullOrEmpty<T>( this IEnumerable<T> enumerable )
        {
            if ( enumerable == null )
            {
                return true;
            }

            var objectEnumerable = enumerable as ICollection<T>;

            if ( objectEnumerable != null )
            {
                return objectEnumerable.Count < 1;
            }

            return ( !enumerable.Any() );
        }

        //----------------------------------
        public static List<T> Interleave<T>( this IEnumerable<T> list1, IEnumerable<T> list2 )
        {
            var result = list1.Zip( list2, ( val1, val2 ) => new[] { val1, val2 } ).SelectMany( x => x );

            return result.ToList();
        }

        //----------------------------------
        public static bool In<T>( this T item, params T[] list )
        {
            return list.Contains(item);
        }
    }
}
