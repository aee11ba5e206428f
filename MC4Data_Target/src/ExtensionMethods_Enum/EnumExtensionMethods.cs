/*
 * Converts enum values to display text taken from DescriptionAttribute, falling back to the member
 * name, and converts such text back to a value by the same rule.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using Raize.CodeSiteLogging;
using System.Runtime.CompilerServices;

namespace MC4Data_Target.ExtensionMethods_Enum
{
    public static class EnumExtensionMethods
    {
        /// <summary>
        /// Looks up the field named by value.ToString(). A numeric value with no named member, or a
        /// combined [Flags] value such as "A, B", names no field, so the else branch logs the
        /// value, type and compiler-supplied caller through CodeSite and returns the marker string.
        /// </summary>
        public static string GetEnumDescription(this Enum value, [CallerMemberName] string callername ="")
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());

            if (fi != null)
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

                if ((attributes != null) && (attributes.Length > 0)) 
                    return attributes[0].Description;
                else
                    return value.ToString();
            }
            else
            {
                CodeSite.SendError(string.Format("GetEnumDescription: enum value {0} does not exist in {1}, caller={2}", 
                    value, value.GetType().Name, callername));
                return "enum out of range!";
            }
        }



        /// <summary>
        /// Returns the first field from GetFields whose description, or whose name if it has no
        /// description, equals the text exactly and case-sensitively. A member that has a
        /// description is never matched by its name. Throws InvalidOperationException when T is not
        /// an enum and ArgumentException when nothing matches.
        /// </summary>
        public static T GetValueFromDescription<T>(string description)
        {
            var type = typeof(T);
            if(!type.IsEnum) throw new InvalidOperationException();
            foreach (var field in type.GetFields())
            {
                var attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (attribute != null)
                {
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == description)
                       return (T) field.GetValue(null);
                }
            }
            throw new ArgumentException("Not found.", "description");
        }
    }
}
