// Stand-in for DevExpress.Mvvm.UI's ViewModelSource markup extension: creates the view model of the given type as ViewModelSource.Create does (its generated class, parameterless constructor).
using System;
using System.Windows.Markup;
using DevExpress.Mvvm.POCO;

namespace DevExpress.Mvvm.UI
{
  public class ViewModelSourceExtension : MarkupExtension
  {
    public Type Type { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
      return Type == null ? null : Activator.CreateInstance(ViewModelSource.GetPOCOType(Type));
    }
  }
}
