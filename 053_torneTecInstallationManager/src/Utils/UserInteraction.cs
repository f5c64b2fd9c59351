/*
 * Shows WPF message boxes owned by the application's main window and logs each message with the
 * result the user chose. Static overloads with one to four arguments serve callers inside the
 * assembly, and the explicit IUserInteraction members forward to them; the five-argument method is
 * the public instance member. When there is no main window, no box is shown, nothing is logged and
 * each overload returns MessageBoxResult.None.
 */
namespace torneTec.InstallationManager.Utils;

using System.Windows;

using torneTec.InstallationManager.Interfaces;
using torneTec.SessionManager;

/// <summary>
/// Represents a simple interface to show message boxes.
/// </summary>
internal class UserInteraction : IUserInteraction
{
   public UserInteraction()
   {
   }

   /// <summary>
   /// Maps a button set to its default result: OK gives OK, OKCancel and YesNoCancel give Cancel,
   /// YesNo gives No, and any other value gives None. For example, a YesNo box where the user just
   /// presses Enter returns No.
   /// </summary>
   private static MessageBoxResult DetermineDefaultResult(MessageBoxButton buttons)
   {
      switch (buttons)
      {
         case MessageBoxButton.OK:
            return MessageBoxResult.OK;
         case MessageBoxButton.OKCancel:
            return MessageBoxResult.Cancel;
         case MessageBoxButton.YesNoCancel:
            return MessageBoxResult.Cancel;
         case MessageBoxButton.YesNo:
            return MessageBoxResult.No;
         default:
            return MessageBoxResult.None;
      }
   }

   /// <summary>
   /// With no caption or buttons, the box shows only OK and leaves the default result to
   /// MessageBox.Show.
   /// </summary>
   internal static MessageBoxResult ShowMessageBox(string message)
   {
      if (Application.Current.MainWindow is not null)
      {
         // Passing the main window as owner makes the box modal to that window.
         MessageBoxResult result = MessageBox.Show(Application.Current.MainWindow, message);
         // The log entry records the message and the result but not the caption.
         SessionManagerLogging.WriteInfoLogEntry(typeof(UserInteraction),
            $"Message: '{message}'. Result: '{result.ToString()}'.", "ShowMessageBox");
         return result;
      }

      // None tells the caller that no box was displayed, for example before the main window
      // exists.
      return MessageBoxResult.None;
   }

   internal static MessageBoxResult ShowMessageBox(string message, string caption)
   {
      if (Application.Current.MainWindow is not null)
      {
         MessageBoxResult result = MessageBox.Show(Application.Current.MainWindow, message, caption);
         SessionManagerLogging.WriteInfoLogEntry(typeof(UserInteraction),
            $"Message: '{message}'. Result: '{result.ToString()}'.", "ShowMessageBox");
         return result;
      }

      return MessageBoxResult.None;
   }

   /// <summary>
   /// No default result is passed here; only the four-argument overload derives one through
   /// DetermineDefaultResult.
   /// </summary>
   internal static MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons)
   {
      if (Application.Current.MainWindow is not null)
      {
         MessageBoxResult result = MessageBox.Show(Application.Current.MainWindow, message, caption, buttons);
         SessionManagerLogging.WriteInfoLogEntry(typeof(UserInteraction),
            $"Message: '{message}'. Result: '{result.ToString()}'.", "ShowMessageBox");
         return result;
      }

      return MessageBoxResult.None;
   }

   internal static MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon)
   {
      if (Application.Current.MainWindow is not null)
      {
         // The default comes from DetermineDefaultResult, so a YesNoCancel warning, for example,
         // defaults to Cancel.
         MessageBoxResult result = MessageBox.Show(Application.Current.MainWindow, message, caption, buttons, icon, DetermineDefaultResult(buttons));
         SessionManagerLogging.WriteInfoLogEntry(typeof(UserInteraction),
            $"Message: '{message}'. Result: '{result.ToString()}'.", "ShowMessageBox");
         return result;
      }

      return MessageBoxResult.None;
   }

   #region IUserInteraction implementation

   /// <summary>
   /// Unlike the static overloads, this one lets the caller choose the default button directly; the
   /// result is logged in the same way.
   /// </summary>
   public MessageBoxResult ShowMessageBox(string message, string caption, 
      MessageBoxButton buttons, MessageBoxImage icon, MessageBoxResult defaultButton)
   {
      if (Application.Current.MainWindow is not null)
      {
         MessageBoxResult result = MessageBox.Show(Application.Current.MainWindow, 
            message, caption, buttons, icon, defaultButton);
         SessionManagerLogging.WriteInfoLogEntry(typeof(UserInteraction),
            $"Message: '{message}'. Result: '{result.ToString()}'.", "ShowMessageBox");
         return result;
      }

      return MessageBoxResult.None;
   }

   /// <summary>
   /// These explicit members give callers that hold only IUserInteraction the shorter overloads,
   /// and each one forwards to the static method with the same arguments.
   /// </summary>
   MessageBoxResult IUserInteraction.ShowMessageBox(string message)
   {
      return ShowMessageBox(message);
   }

   MessageBoxResult IUserInteraction.ShowMessageBox(string message, string caption)
   {
      return ShowMessageBox(message, caption);
   }

   MessageBoxResult IUserInteraction.ShowMessageBox(string message, string caption, MessageBoxButton buttons)
   {
      return ShowMessageBox(message, caption, buttons);
   }

   MessageBoxResult IUserInteraction.ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon)
   {
      return ShowMessageBox(message, caption, buttons, icon);
   }

   #endregion
}
