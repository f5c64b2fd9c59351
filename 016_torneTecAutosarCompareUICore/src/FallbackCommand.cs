using System;
using System.Windows.Input;

namespace torneTec.AutosarCompare.UICore
{
    /// <summary>
    /// Provides a fallback command.
    /// </summary>
    public class FallbackCommand : ICommand
    {
        /// <summary>
        /// Determines whether this <see cref="FallbackCommand" />
        /// can execute in its current state by returning false.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        /// <returns>
        /// false, because this command is a fallback command.
        /// </returns>
        public bool CanExecute(object parameter)
        {
            // Returning false keeps bound controls disabled, so Execute is not reached through a
            // command source.
            return false;
        }

        /// <summary>
        /// Always throws an <see cref="InvalidOperationException"/>.
        /// </summary>
        /// <param name="parameter">The command parameter.</param>
        public void Execute(object parameter)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Never raised.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // CanExecute never changes, so handlers are discarded instead of stored and no
            // subscriber is kept alive.
            add
            {
            }
            remove
            {
            }
        }
    }
}
