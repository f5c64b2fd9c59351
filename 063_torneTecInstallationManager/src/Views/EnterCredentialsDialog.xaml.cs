/*
 * Modal credentials prompt: OK sets DialogResult true and Cancel sets it false, which closes the
 * dialog once it is shown with ShowDialog.
 */
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Views
{
   public partial class EnterCredentialsDialog : Window
   {
       public EnterCredentialsDialog()
       {
           InitializeComponent();
       }

       /// <summary>
       /// Username and Password read the controls' current contents each time and are not copied
       /// when the dialog closes.
       /// </summary>
       public string Username => TextBoxUserName.Text;
       public string Password => PasswordBoxPassword.Password;

       private void OkButtonClick(object sender, RoutedEventArgs e)
       {
           this.DialogResult = true;
       }

       private void CancelButtonClick(object sender, RoutedEventArgs e)
       {
           this.DialogResult = false;
       }
   }
}
