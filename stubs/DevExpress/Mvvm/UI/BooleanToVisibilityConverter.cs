// Stand-in for DevExpress.Mvvm.UI's BooleanToVisibilityConverter: true shows, anything else collapses (the other way round when Inverse).
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace DevExpress.Mvvm.UI
{
  public class BooleanToVisibilityConverter : IValueConverter
  {
    public bool Inverse { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return (value is bool b && b) != Inverse ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return (value is Visibility v && v == Visibility.Visible) != Inverse;
    }
  }
}
