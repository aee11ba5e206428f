/*
 * Turns enum values into display text taken from DescriptionAttribute, and logs to CodeSite when a
 * value has no matching field.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using Raize.CodeSiteLogging;

namespace MC4Views_Host.ExtensionMethods_Enum
{
  public static class EnumExtensionMethods
  {
    public static string GetEnumDescription(this Enum value,
        [CallerMemberName] string callername = "")
    {
        // Only a single defined member has a field named by ToString; a flag combination such as
        // "A, B" or an undefined numeric value has none.
        FieldInfo fi = value.GetType().GetField(value.ToString());

        if (fi != null)
        {
            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])fi.GetCustomAttributes(
                typeof(DescriptionAttribute), false);

            // Without the attribute, the member name is returned.
            if (attributes != null && attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }
        else
        {
            CodeSite.SendError(string.Format("GetEnumDescription: enum value {0} does not exist in {1}, caller={2}", value,
                                             value.GetType().Name, callername));
            return "no field info!";
        }
    }
    }
}
