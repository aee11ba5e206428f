/*
 * Returns every declared value of enum type T as a typed sequence; Cast<T> converts the untyped
 * Array from Enum.GetValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace MC4Core {
  public static class EnumUtil {

    /*
     *   Enum Values
     * 
     *  https://stackoverflow.com/questions/22669386/enumeration-of-all-values-in-an-enum-c-sharp
     * 
    */

    public static IEnumerable<T> GetValues<T>() {
      return Enum.GetValues(typeof(T)).Cast<T>();
    }

  }

}
