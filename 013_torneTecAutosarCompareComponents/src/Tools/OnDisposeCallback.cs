/*
 * Runs the given Action whenever Dispose is called, so a using block can end with custom cleanup;
 * repeated calls run it again.
 */
using System;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Tools
{
    public class OnDisposeCallback : IDisposable
    {
        private Action callback;

        public OnDisposeCallback(Action callback)
        {
            this.callback = callback;
        }

        public void Dispose()
        {
            callback.Invoke();
        }
    }
}
