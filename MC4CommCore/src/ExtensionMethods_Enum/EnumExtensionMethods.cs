/*
 * Enum helpers: GetEnumDescription finds the member's field by reflection and returns its
 * Description text, falling back to the member name, while Next returns the following value in
 * Enum.GetValues order and wraps from the last back to the first.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Raize.CodeSiteLogging;

namespace MC4CommCore.ExtensionMethods_Enum
{
    //------------------------------------------------------------------
    public static class EnumExtensionMethods
    {
        /***************************************************************/
        /// <summary>
        /// For an enum type, like
        /// public enum WeekDay
        /// {
        ///     [Description("Mon")]
        ///     Monday,
        ///     [Description("Tue")]
        ///     Tuesay,
        ///     [DefaultValue("Wed")]
        ///     Wednesday
        /// }
        ///
        /// ... call:
        /// WeekDay.Monday.GetEnumDescription () will produce "Monday" without Description option.
        /// </summary>
        /// <param name="value">enum value</param>
        /// <returns></returns>
        public static string GetEnumDescription( this Enum value, [CallerMemberName] string callername = "" )
        {
            // GetField is looked up by ToString, so a value with no named member, such as a cast
            // number, yields a null field.
            FieldInfo field = value.GetType()
                                   .GetField( value.ToString() );

            if ( field != null )
            {
                var attrs = (DescriptionAttribute[])field.GetCustomAttributes( typeof( DescriptionAttribute ), false );

                // Only DescriptionAttribute is read; a member with another attribute, such as
                // DefaultValue, falls back to its name.
                if ( ( attrs != null ) && ( attrs.Length > 0 ) )
                    return attrs[0].Description;

                return value.ToString();
            }

            // An undefined value is logged with the caller's member name and gives a fixed marker
            // string instead of throwing.
            CodeSite.SendError( $"GetEnumDescription: enum value {value} does not exist in {value.GetType().Name}, caller={callername}" );
            return "no field info!";
        }

        // assuming enum is contiguous
        public static T Next<T>( this T src ) where T : struct
        {
            if ( !typeof ( T ).IsEnum )
                throw new ArgumentException( $"Argument {typeof( T ).FullName} is not an Enum" );

            // IndexOf gives -1 for a value not in the array, so j becomes 0 and the first value is
            // returned.
            T[] arr = (T[])Enum.GetValues( src.GetType() );
            int j = Array.IndexOf<T>( arr, src ) + 1;
            // For three values, the last has index 2, so j is 3, equal to Length, and arr[0] is
            // returned.
            return ( arr.Length == j ) ? arr[0] : arr[j];            
        }
    }
}
