/*
 * Place, size and state of the main window, kept between runs. Each change is told to the window
 * bound to it.
 */
using System.ComponentModel;
using System.Windows;

namespace MC4Core {
  /// <summary>
  /// Keeps the main window's position, size and state in a JSON settings file. The SettingsBase
  /// constructor gives each property its [DefaultValue], so with no saved file the window is 1024
  /// by 768 at 0,0 in the normal state, and InitializeFromDisk then lays the saved values over
  /// these defaults.
  /// </summary>
  public class MainAppWindowSettings : SettingsBase {

    /// <summary>
    /// The base constructor fills these fields through the property setters, by reflection, not by
    /// writing them directly.
    /// </summary>
    private double _Form_Top;
    private double _Form_Left;
    private double _Form_Width;
    private double _Form_Height;
    private WindowState _Form_WindowState;

    [DefaultValue(0.0)]
    public double Form_Top {
      get { return _Form_Top; }
      set { SetField(ref _Form_Top, value, nameof(Form_Top)); }
    }

    [DefaultValue(0.0)]
    public double Form_Left {
      get { return _Form_Left; }
      set { SetField(ref _Form_Left, value, nameof(Form_Left)); }
    }

    [DefaultValue(1024.0)]
    public double Form_Width {
      get { return _Form_Width; }
      set { SetField(ref _Form_Width, value, nameof(Form_Width)); }
    }

    [DefaultValue(768.0)]
    public double Form_Height {
      get { return _Form_Height; }
      set { SetField(ref _Form_Height, value, nameof(Form_Height)); }
    }

    [DefaultValue(WindowState.Normal)]
    public WindowState Form_WindowState {
      get { return _Form_WindowState; }
      set { SetField(ref _Form_WindowState, value, nameof(Form_WindowState)); }
    }
  }
}
