/*
 * Abstraction over WPF message boxes: five overloads, each adding caption, buttons, icon and then
 * default result, which return the MessageBoxResult that the user chose.
 */
using System.Windows;

namespace torneTec.InstallationManager.Interfaces
{
   public interface IUserInteraction
   {
      MessageBoxResult ShowMessageBox(string message);

      MessageBoxResult ShowMessageBox(string message, string caption);

      MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons);

      MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon);

      MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon, MessageBoxResult defaultButton);
   }
}
