/*
 * Window code-behind in which the button click and the window closing both set DialogResult to
 * true, so the dialog reports true however it is dismissed.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Views
{
   public partial class ConfigureBooleanPropertiesDialog : Window
   {
      public ConfigureBooleanPropertiesDialog() {
          InitializeComponent();
      }

      private void ButtonClick(object sender, RoutedEventArgs e)
      {
         this.DialogResult = true;
      }

      private void WindowClosing(object sender, CancelEventArgs e)
      {
         DialogResult = true;
      }
   }
}
