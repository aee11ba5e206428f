/*
 * Place, size and state of the main window, kept between runs.
 */
using System.ComponentModel;
using System.Windows;

namespace MC4Core {
  public class MainAppWindowSettings : SettingsBase {

    [DefaultValue(0.0)]
    public double Form_Top { get; set; }

    [DefaultValue(0.0)]
    public double Form_Left { get; set; }

    [DefaultValue(1024.0)]
    public double Form_Width { get; set; }

    [DefaultValue(768.0)]
    public double Form_Height { get; set; }

    [DefaultValue(WindowState.Normal)]
    public WindowState Form_WindowState { get; set; }
  }
}
