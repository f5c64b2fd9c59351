/*
 * Opens a progress window for an owner window handle, returns its activity, and announces activity
 * creation, steps and cancellation through events.
 */
using System;

namespace torneTec.Common.ProgressWindow
{
    public interface IProgressWindowService
    {
        IProgressActivity CreateProgressWindow(IntPtr ownerWindowHandle, string mainActivityName,
            bool canBeCanceled, bool isIndeterminate = false);

        event Action<IProgressActivity> ActivityCreated;
        event Action<IProgressActivity> ActivityStepped;
        event Action<IProgressActivity> ActivityCanceled;
    }
}
