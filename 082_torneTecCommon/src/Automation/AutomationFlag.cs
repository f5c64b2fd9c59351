using System;

namespace torneTec.Common.Automation
{
    /// <summary>
    /// Process-wide automation flag. While it is set, the application runs under automation and
    /// dialogs are suppressed. An instance is a scope: it sets the flag and restores the value it
    /// found when it is disposed.
    /// </summary>
    public sealed class AutomationFlag : IDisposable
    {
        [ThreadStatic]
        private static bool? threadValue;
        private static volatile bool processValue;

        private readonly bool? previous;
        private bool disposed;

        /// <summary>
        /// Marks the calling thread as automated until the instance is disposed.
        /// </summary>
        public AutomationFlag() : this(true)
        {
        }

        /// <summary>
        /// Sets the automation state of the calling thread until the instance is disposed.
        /// </summary>
        public AutomationFlag(bool isAutomated)
        {
            previous = threadValue;
            threadValue = isAutomated;
        }

        /// <summary>
        /// Whether the application is automated: the value of the innermost scope on this thread,
        /// else the process-wide value.
        /// </summary>
        public static bool IsAutomated
        {
            get => threadValue ?? processValue;
            set => processValue = value;
        }

        /// <summary>
        /// Restores the value that was set before this scope.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                threadValue = previous;
            }
        }
    }
}
