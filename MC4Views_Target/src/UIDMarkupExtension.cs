/*
 * Markup extension that returns, as a string, the UID stored by a UIDAttribute on a property of
 * Type. PropertyName is either a single property name or a two-part Outer.Inner path. For a path,
 * the attribute is read from the Inner property of the Outer property's declared type.
 */
using System;
using System.Linq;

using System.Windows.Controls;
using System.Windows.Markup;

using System.Reflection;

using MC4Data_Target;

namespace MC4Views_Target
{
  public class UIDMarkupExtension : MarkupExtension
  {

    public Type Type { get; set; }

    public string PropertyName { get; set; }

    public UIDMarkupExtension()
    {

    }

    public UIDMarkupExtension(string propertyName)
    {
      PropertyName = propertyName;
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
      // A path with three or more parts matches neither branch and yields null.
      String[] properties = PropertyName.Split('.');

      if (properties.Count() == 1)
      {
        PropertyInfo propertyInfo = Type.GetProperty(PropertyName);

        object[] attributes = propertyInfo.GetCustomAttributes(typeof(UIDAttribute), false);

        // Only the first UIDAttribute is used. A property without one leaves the array empty, and
        // the index then throws.
        return (attributes[0] as UIDAttribute).UID.ToString();
      }
      else if (properties.Count() == 2)
      {
        PropertyInfo propertyInfo = Type.GetProperty(properties[0]);

        // The declared property type is used, not the type of any runtime value.
        Type type = propertyInfo.PropertyType;

        PropertyInfo subPropertyInfo = type.GetProperty(properties[1]);

        object[] attributes = subPropertyInfo.GetCustomAttributes(typeof(UIDAttribute), false);

        return (attributes[0] as UIDAttribute).UID.ToString();
      }

      return null;

    }
  }
}
