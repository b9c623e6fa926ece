using System.Windows;

namespace DSATray.TrayCommunicationService {
    public class Tray : ITray {
        /// <summary>
        /// The next poll applies the new language; the context menu is rebuilt on the UI thread.
        /// </summary>
        public void LanguageChanged() {
            Application.Current.Dispatcher.Invoke(() => {
                var app = (App)Application.Current;
                app.LanguageChanged = true;
                app.UpdateContextMenu();
            });
        }
    }
}
