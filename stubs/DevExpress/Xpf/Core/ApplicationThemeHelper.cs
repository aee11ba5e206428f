// Stand-in for DevExpress.Xpf.Core's ApplicationThemeHelper: holds the application's theme name (no theme is applied).
namespace DevExpress.Xpf.Core
{
  public static class ApplicationThemeHelper
  {
    public static string ApplicationThemeName { get; set; }
  }
}
