/*
 * Returns an enum value's Description attribute text, or its name when the attribute is absent. It
 * logs an error with the caller's name when the value matches no declared field.
 */
using Raize.CodeSiteLogging;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MC4Interface.ExtensionMethods_Enum
{
    public static class EnumExtensionMethods
    {
        // Caller member name is used in case of out of range exceptions.
        // These won't show the caller's name, it's obscured by these extensions methods

        public static string GetEnumDescription(this System.Enum value, [CallerMemberName] string callername = "")
        {
            // ToString gives a number or a combination such as "A, B" for undefined or combined
            // flag values, so no field matches and fi is null.
            FieldInfo fi = value.GetType().GetField(value.ToString());           

            if (fi != null)
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                // Only the first DescriptionAttribute is used when a field has several.
                if (attributes != null && attributes.Length > 0)
                    return attributes[0].Description;
                else
                    return value.ToString();
            }
            else
            {
                CodeSite.SendError(string.Format("GetEnumDescription: enum value {0} does not exist in {1}, caller={2}", value, value.GetType().Name, callername));
                return "enum out of range!";
            }
           
        }

    }
}
