/*
 * Stand-in for DevExpress.Mvvm's splash screen service contract.
 */
namespace DevExpress.Mvvm
{
  public interface ISplashScreenService
  {
    void ShowSplashScreen();
    void HideSplashScreen();
  }
}
