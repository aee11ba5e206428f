// Stand-in for DevExpress.Xpf.Core's DXSplashScreenService: declared in a view's Interaction.Behaviors, it shows a new instance of SplashScreenType in a plain window without borders in the middle of the screen, and hides it.
using System;
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;

namespace DevExpress.Xpf.Core
{
  public class DXSplashScreenService : ServiceBase, ISplashScreenService
  {
    Window splashWindow;

    public Type SplashScreenType { get; set; }

    public void ShowSplashScreen()
    {
      HideSplashScreen();
      object splash = Activator.CreateInstance(SplashScreenType);
      splashWindow = splash as Window ?? new Window
      {
        Content = splash,
        WindowStyle = WindowStyle.None,
        ResizeMode = ResizeMode.NoResize,
        SizeToContent = SizeToContent.WidthAndHeight,
        WindowStartupLocation = WindowStartupLocation.CenterScreen,
        ShowInTaskbar = false,
        Topmost = true,
      };
      splashWindow.Show();
    }

    public void HideSplashScreen()
    {
      splashWindow?.Close();
      splashWindow = null;
    }
  }
}
