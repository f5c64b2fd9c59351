/*
 * Calls checkErrorFunctor on a thread-pool timer once a second, from construction until Dispose.
 * Each tick disables the timer while the callback runs and re-enables it afterwards, even when the
 * callback throws, so a slow check delays the next tick instead of stacking further calls.
 */
using System;
using System.Timers;

namespace torneTec.PlatformManagement.FwUpdateManager
{
  internal class CheckErrorTimer : IDisposable
  {
    #region Instance variables

    bool isDisposed;
    int cycleCount;
    Timer timer;
    Action checkErrorFunctor;

    #endregion

    #region C'tor

    internal CheckErrorTimer(int cycleCount, Action checkErrorFunctor)
    {
      this.cycleCount = cycleCount;
      this.checkErrorFunctor = checkErrorFunctor;

      timer = new Timer(1000.0);
      timer.AutoReset = true;
      timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
      timer.Enabled = true;
    }

    #endregion

    #region Utils

    private void timer_Elapsed(object sender, ElapsedEventArgs e)
    {
      if (timer != null)
      {
        timer.Enabled = false;
      }

      try
      {
        checkErrorFunctor.Invoke();
      }
      finally
      {
        // A tick already running when Dispose sets the field to null skips re-enabling, so the
        // timer stays stopped.
        if (timer != null)
        {
          timer.Enabled = true;
        }
      }
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      if (!isDisposed)
      {
        isDisposed = true;
        timer.Enabled = false;
        timer.Dispose();
        timer = null;
      }
    }

    #endregion
  }
}
