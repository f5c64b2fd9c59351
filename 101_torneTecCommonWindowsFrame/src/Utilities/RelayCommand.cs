/*
 * Wraps a delegate as a WPF command whose enabled state is re-queried through CommandManager;
 * handlers attached to CanExecuteChanged go to its RequerySuggested event rather than being stored
 * here.
 */
using System;
using System.Diagnostics;
using System.Windows.Input;

namespace torneTec.Common.Windows.Frame.Utilities
{
    internal class RelayCommand : ICommand, IDisposable
    {
        private readonly Action<object?> execute;
        private Predicate<object?>? canExecute;

        public RelayCommand(Action<object?> execute)
            : this(execute, null)
        {
        }

        public RelayCommand(Action<object?> execute, Predicate<object?>? canExecute)
        {
            Guard.NotNull(execute, nameof(execute));

            this.execute = execute;
            this.canExecute = canExecute;
        }

        /// <summary>
        /// With no predicate, or after Dispose clears it, the command always reports itself
        /// executable.
        /// </summary>
        [DebuggerStepThrough]
        public bool CanExecute(object? parameter) => canExecute == null || canExecute(parameter);

        public event EventHandler? CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public void Execute(object? parameter) => execute(parameter);

        public void Dispose() => canExecute = null;

        /// <summary>
        /// Only asks CommandManager to re-query when a predicate exists, since without one the
        /// answer is always true.
        /// </summary>
        internal void RaiseCanExecuteChanged()
        {
            if (canExecute != null)
            {
                CommandManager.InvalidateRequerySuggested();
            }
        }
    }
}
