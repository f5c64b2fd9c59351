using System.Windows.Input;

namespace torneTec.Common.Windows.Frame.SettingsManager
{
    /// <summary>
    /// Shows the wait cursor over the application from its creation until <see cref="Retreat"/>
    /// (missing from the sources; written from its caller).
    /// </summary>
    internal sealed class WaitCursor
    {
        private readonly Cursor previous;
        private bool retreated;

        internal WaitCursor()
        {
            previous = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        internal void Retreat()
        {
            if (!retreated)
            {
                retreated = true;
                Mouse.OverrideCursor = previous;
            }
        }
    }
}
