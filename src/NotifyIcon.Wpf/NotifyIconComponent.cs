using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using Forms = System.Windows.Forms;

namespace NotifyIcon.Wpf {
    /// <summary>
    /// A notification-area icon usable as a WPF resource: its icon comes from
    /// <see cref="IconSource"/>, its hover text from <see cref="ToolTip"/>, and a right click
    /// opens its <see cref="FrameworkElement.ContextMenu"/> with this element's data context.
    /// </summary>
    public class NotifyIconComponent : FrameworkElement, IDisposable {
        /// <summary>
        /// The longest hover text the notification area takes.
        /// </summary>
        private const int MAX_TOOLTIP_LENGTH = 127;

        public static readonly DependencyProperty IconSourceProperty = DependencyProperty.Register(
            nameof(IconSource), typeof(Uri), typeof(NotifyIconComponent), new PropertyMetadata(null, OnIconSourceChanged));

        private readonly Forms.NotifyIcon _notifyIcon = new Forms.NotifyIcon();
        private Exception _lastException;

        public NotifyIconComponent() {
            _notifyIcon.MouseUp += NotifyIcon_MouseUp;
        }

        /// <summary>
        /// The address of the icon, such as a pack URI of an application resource.
        /// </summary>
        public Uri IconSource {
            get => (Uri)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }

        /// <summary>
        /// The icon's hover text; null clears it.
        /// </summary>
        public new string ToolTip {
            get => _notifyIcon.Text;
            set => _notifyIcon.Text = value is not null && value.Length > MAX_TOOLTIP_LENGTH ? value.Substring(0, MAX_TOOLTIP_LENGTH) : value ?? string.Empty;
        }

        /// <summary>
        /// Shows the icon in the notification area.
        /// </summary>
        /// <returns>False when that failed; <see cref="GetLastException"/> then tells why.</returns>
        public bool ShowIcon() {
            try {
                _notifyIcon.Visible = true;
                return true;
            }
            catch (Exception ex) {
                _lastException = ex;
                return false;
            }
        }

        public Exception GetLastException() => _lastException;

        /// <summary>
        /// Removes the icon from the notification area.
        /// </summary>
        public void Dispose() {
            _notifyIcon.Visible = false;
            _notifyIcon.Dispose();
            GC.SuppressFinalize(this);
        }

        private static void OnIconSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var component = (NotifyIconComponent)d;

            if (e.NewValue is Uri uri) {
                using var stream = Application.GetResourceStream(uri).Stream;
                component._notifyIcon.Icon = new Icon(stream);
            }
            else {
                component._notifyIcon.Icon = null;
            }
        }

        private void NotifyIcon_MouseUp(object sender, Forms.MouseEventArgs e) {
            if (e.Button != Forms.MouseButtons.Right || ContextMenu is null) {
                return;
            }

            ContextMenu.DataContext = DataContext;
            ContextMenu.Placement = PlacementMode.MousePoint;
            ContextMenu.IsOpen = true;

            // The menu's window must be in the foreground, or a click elsewhere does not close it.
            if (PresentationSource.FromVisual(ContextMenu) is HwndSource source) {
                SetForegroundWindow(source.Handle);
            }
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
