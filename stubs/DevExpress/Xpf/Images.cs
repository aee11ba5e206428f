/*
 * Stand-in for DevExpress.Xpf's image gallery markup (DXImage, DXImageOffice2013). The DevExpress
 * image set is not available here, so every image name resolves to the same blank placeholder (a
 * transparent, frozen one-pixel bitmap) and menu items show their captions.
 */
using System;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;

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
    static ImageSource placeholder;

    public Native.DXImageInfo Image { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
      if (placeholder == null)
      {
        var bitmap = BitmapSource.Create(1, 1, 96, 96, PixelFormats.Bgra32, null, new byte[4], 4);
        bitmap.Freeze();
        placeholder = bitmap;
      }
      return placeholder;
    }
  }

  public class DXImageOffice2013Extension : DXImageExtension
  {
  }
}
