/*
 * Stand-in for DevExpress.Xpf's image gallery markup (DXImage, DXImageOffice2013). The DevExpress
 * image set is not available here, so an image name resolves to no image and menu items show
 * their captions only.
 */
using System;
using System.Windows.Markup;

namespace DevExpress.Xpf.Core.Native
{
  public class DXImageInfo
  {
    public string Name { get; set; }
  }

  public class DXImageConverter
  {
    public object ConvertFrom(string value)
    {
      return new DXImageInfo { Name = value };
    }
  }

  public class DXImageOffice2013Converter : DXImageConverter
  {
  }
}

namespace DevExpress.Xpf.Core
{
  public class DXImageExtension : MarkupExtension
  {
    public Native.DXImageInfo Image { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
      return null;
    }
  }

  public class DXImageOffice2013Extension : DXImageExtension
  {
  }
}
