// Stand-in for DevExpress.Mvvm's ISplashScreenService: shows and hides the splash screen.
namespace DevExpress.Mvvm
{
  public interface ISplashScreenService
  {
    void ShowSplashScreen();
    void HideSplashScreen();
  }
}
