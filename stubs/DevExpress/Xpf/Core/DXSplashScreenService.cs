// Stand-in for DevExpress.Xpf.Core's DXSplashScreenService: declares in a view's Interaction.Behaviors the splash screen service and the view it shows (nothing serves it to the view model here).
using System;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Core
{
  public class DXSplashScreenService : Behavior
  {
    public Type SplashScreenType { get; set; }
  }
}
