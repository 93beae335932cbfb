/*
 * View-model base with two bindable properties. Each setter raises a change notification only when
 * the value really changes. IsDordeTorRunning starts true at runtime and false inside a designer.
 */
using System.ComponentModel;
using System.Windows;
using DordeTor.Utils;

namespace DordeTor.Diagnostics {
  public class BaseViewModel : NotifyPropertyChanged {
    public BaseViewModel() {
      // The new DependencyObject is only a throwaway object used to ask whether the code is
      // running inside a designer.
      if (DesignerProperties.GetIsInDesignMode(new DependencyObject()) == true) {
        IsDordeTorRunning = false;
        return;
      }

      IsDordeTorRunning = true;
    }

    private bool isDordeTorRunning;
    public bool IsDordeTorRunning {
      get {
        return isDordeTorRunning;
      }
      set {
        if (value != isDordeTorRunning) {
          isDordeTorRunning = value;
          OnPropertyChanged("IsDordeTorRunning");
        }
      }
    }

    private string loggedInUserName;
    public string LoggedInUserName {
      get {
        return loggedInUserName;
      }
      set {
        if (value != loggedInUserName) {
          loggedInUserName = value;
          OnPropertyChanged("LoggedInUserName");
        }
      }
    }
  }
}
