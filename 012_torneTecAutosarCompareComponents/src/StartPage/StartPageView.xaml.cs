/*
 * Start page view whose list box handlers clear the selection after every change and stop right
 * mouse presses from going further.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using DevExpress.Xpf.Core;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage {
    /// <summary>
    /// Interaction logic for StartPageView.xaml
    /// </summary>
    public partial class StartPageView : UserControl {
        public StartPageView() {
            InitializeComponent();
        }

        private void OnSelectedIndexChanged(object sender, RoutedEventArgs e) {
            if (sender is DevExpress.Xpf.Editors.ListBoxEdit listBoxEdit) {
                // An index of -1 leaves no item selected, so the list acts as a set of one-shot
                // choices rather than keeping a highlighted entry.
                listBoxEdit.SelectedIndex = -1;
            }
        }

        private void UIElement_OnPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e) {
            // Handling the preview (tunnelling) event stops the matching bubbling right-button
            // event from reaching ordinary handlers.
            e.Handled = true;
        }
    }
}
