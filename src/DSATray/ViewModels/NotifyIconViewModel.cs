using System.ComponentModel;
using System.Windows;
using Intel.DSA.CommonCore.Controllers;

namespace DSATray.ViewModels {
    /// <summary>
    /// The tray icon's state and its context menu, whose texts are read in the language applied
    /// when the menu binds to them.
    /// </summary>
    public class NotifyIconViewModel : INotifyPropertyChanged {
        private TrayState _trayIconState;

        public event PropertyChangedEventHandler PropertyChanged;

        public TrayState TrayIconState {
            get => _trayIconState;
            set {
                if (_trayIconState != value) {
                    _trayIconState = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TrayIconState)));
                }
            }
        }

        public string OpenDsaText => DSATray.Resources.Resources.MenuOpenDsa;

        public string ExitText => DSATray.Resources.Resources.MenuExit;

        /// <summary>
        /// Opens the DSA page, as the openbrowser argument does.
        /// </summary>
        public RelayCommand OpenDsaCommand { get; } = new RelayCommand(() => Browser.Open(UrlController.GetDsaUrl()));

        /// <summary>
        /// Shuts the application down, so that its exit handling runs.
        /// </summary>
        public RelayCommand ExitCommand { get; } = new RelayCommand(() => Application.Current.Shutdown());
    }
}
