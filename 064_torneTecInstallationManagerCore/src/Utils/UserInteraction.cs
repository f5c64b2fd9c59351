namespace torneTec.InstallationManager.Core.Utils
{
    using System;
    using System.Windows;
    using torneTec.InstallationManager.Interfaces;
    using torneTec.SessionManager;
    using Prism.Ioc;

    /// <summary>
    /// Provides static methods for user interaction.
    /// </summary>
    internal static class UserInteraction
    {
        /// <summary>
        /// Displays a message box.
        /// </summary>
        /// <param name="message">Text to display in the message box.</param>
        /// <returns>The message box result.</returns>
        internal static MessageBoxResult ShowMessageBox(string message)
        {
            // The resolved IUserInteraction does the displaying. Any failure, including a failed
            // resolve, is logged and not rethrown.
            try
            {
                return ContainerLocator.Current.Resolve<IUserInteraction>().ShowMessageBox(message);
            }
            catch (Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, ex, nameof(ShowMessageBox));
            }

            // After a failure OK is returned, so callers act as if the user confirmed; a caller
            // checking for Cancel goes on as if OK was pressed.
            return MessageBoxResult.OK;
        }

        /// <summary>
        /// Displays a message box with a caption.
        /// </summary>
        /// <param name="message">Text to display in the message box.</param>
        /// <param name="caption">Text to display in the caption of the message box.</param>
        /// <returns>The message box result.</returns>
        internal static MessageBoxResult ShowMessageBox(string message, string caption)
        {
            try
            {
                return ContainerLocator.Current.Resolve<IUserInteraction>().ShowMessageBox(message, caption);
            }
            catch (Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, ex, nameof(ShowMessageBox));
            }

            return MessageBoxResult.OK;
        }

        /// <summary>
        /// Displays a message box with a caption and buttons.
        /// </summary>
        /// <param name="message">Text to display in the message box.</param>
        /// <param name="caption">Text to display in the caption of the message box.</param>
        /// <param name="buttons">Buttons to display in the message box.</param>
        /// <returns>The message box result.</returns>
        internal static MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons)
        {
            try
            {
                return ContainerLocator.Current.Resolve<IUserInteraction>().ShowMessageBox(message, caption, buttons);
            }
            catch (Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, ex, nameof(ShowMessageBox));
            }

            return MessageBoxResult.OK;
        }

        /// <summary>
        /// Displays a message box with the icon parameter set.
        /// </summary>
        /// <param name="message">Text to display in the message box.</param>
        /// <param name="caption">Text to display in the caption of the message box.</param>
        /// <param name="buttons">Buttons to display in the message box.</param>
        /// <param name="icon">Icon to display in the message box.</param>
        /// <returns>The message box result.</returns>
        internal static MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton buttons, MessageBoxImage icon)
        {
            try
            {
                return ContainerLocator.Current.Resolve<IUserInteraction>().ShowMessageBox(message, caption, buttons, icon);
            }
            catch (Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, ex, nameof(ShowMessageBox));
            }

            return MessageBoxResult.OK;
        }

        /// <summary>
        /// Checks for programs which are currently running and may conflict with the installation process.
        /// </summary>
        /// <returns>Indicates whether it's okay to continue and start the operation or not.</returns>
        internal static bool CheckForRunningPrograms()
        {
            try
            {
                // The loop runs until no conflicting GUI program remains or the user cancels. Each
                // pass rebuilds the list, because the user may have closed only some programs.
                while (true)
                {
                    var programList = new System.Text.StringBuilder();
                    // Two empty lines separate the prompt text from the program names, since the
                    // list is appended directly to the message.
                    _ = programList.AppendLine();
                    _ = programList.AppendLine();

                    var guiPrograms = RunningProgramsManager.Instance.ConflictingGuiPrograms;
                    if (guiPrograms.Count > 0)
                    {
                        foreach (var program in guiPrograms)
                        {
                            _ = programList.AppendLine(program);
                        }

                        MessageBoxResult result = ContainerLocator.Current.Resolve<IUserInteraction>().ShowMessageBox($"Please close the applications below. Press OK to retry or Cancel to abort.{programList}", "Close running applications", MessageBoxButton.OKCancel, MessageBoxImage.Warning);

                        if (result == MessageBoxResult.Cancel)
                        {
                            return false;
                        }

                        // OK, or any result other than Cancel, asks RunningProgramsManager again;
                        // nothing is killed while GUI programs are still open.
                        continue;
                    }
                    else
                    {
                        // GUI-less conflicting programs are ended only after all GUI programs are
                        // gone. The result of that attempt decides whether the operation may go
                        // on.
                        return RunningProgramsManager.Instance.KillConflictingGuilessPrograms();
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, ex, nameof(CheckForRunningPrograms));
            }

            // Any exception, including one from the message box path or from killing programs, is
            // logged and turned into false, which aborts the operation.
            return false;
        }
    }
}
