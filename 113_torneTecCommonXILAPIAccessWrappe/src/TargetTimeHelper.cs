namespace torneTec.Common.XILAPIAccess.Wrapper.XIL;

/// <summary>
/// The target time helper class.
/// </summary>
internal class TargetTimeHelper
{
    private readonly object monitor = new object();
    private bool canExecute = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="TargetTimeHelper"/> class.
    /// </summary>
    public TargetTimeHelper()
    {
    }

    /// <summary>
    /// Executes the given action. Blocks while a locking action is running.
    /// </summary>
    /// <param name="action">The action to execute.</param>
    public void Execute(Action action)
    {
        lock (this.monitor)
        {
            // Loop rather than a single wait, because the flag must be rechecked after every
            // wakeup.
            while (!this.canExecute)
            {
                Monitor.Wait(this.monitor);
            }

            // Runs while holding the monitor, so executions never overlap one another.
            action();
        }
    }

    /// <summary>
    /// Blocks further executions while running the action.
    /// </summary>
    /// <param name="action">The action.</param>
    public void Lock(Action action)
    {
        try
        {
            lock (this.monitor)
            {
                this.canExecute = false;
            }

            // Runs outside the monitor; an execution already inside its lock still finishes first.
            action();
        }
        finally
        {
            // Restoring the flag in finally keeps executions from blocking forever if the action
            // throws.
            lock (this.monitor)
            {
                this.canExecute = true;
                // PulseAll wakes every waiter.
                Monitor.PulseAll(this.monitor);
            }
        }
    }
}
