/*
 * Base for plain data classes that views bind to: SetField stores a new value and raises
 * PropertyChanged only when the value differs from the stored one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MC4Core {
  public class BaseNotifyPropertyChanged : INotifyPropertyChanged {

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string APropertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(APropertyName));
    }

    protected bool SetField<T>(ref T AField, T AValue, [CallerMemberName] string APropertyName = null) {
      if (EqualityComparer<T>.Default.Equals(AField, AValue))
        return false;
      AField = AValue;
      OnPropertyChanged(APropertyName);
      return true;
    }

    /// <summary>
    /// Tells the views that every property may have changed.
    /// </summary>
    public void ForcePropertiesChanged() {
      OnPropertyChanged(string.Empty);
    }
  }
}
