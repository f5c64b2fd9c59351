/*
 * Checks that a capture start time reported by the testbench lies within plausible bounds of the
 * DAQ clock. The clock is read once at construction to give a lower bound, and again on each
 * verification to give an upper bound. After SimulationStartedStarted is called, only the upper
 * bound is enforced.
 */
using torneTec.Common.XILAPIAccess.Common.Base;
using torneTec.Common.XILAPIAccess.Common.Exception;
using System;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    internal class ClockFailerDetector
    {
        private readonly Func<double> getDAQClock;
        private bool checkOnlyAfterFetch;
        private double timeBeforeStart;
        private bool checkNecessary = true;

        public ClockFailerDetector(Func<double> getDAQClock, bool enabled)
        {
            this.getDAQClock = getDAQClock;
            Init(enabled);
        }

        /// <summary>
        /// After this call, VerifyCaptureStartTime skips the lower-bound check against
        /// timeBeforeStart.
        /// </summary>
        public void SimulationStartedStarted()
        {
            checkOnlyAfterFetch = true;
        }

        public void VerifyCaptureStartTime(double captureStartTime)
        {
            if (checkNecessary)
            {
                // This read happens on every call and is not guarded, so a clock failure here
                // reaches the caller, unlike in Init.
                var timeAfterWaitReady = getDAQClock.Invoke();
                if (checkOnlyAfterFetch)
                {
                    if (captureStartTime > timeAfterWaitReady)
                    {
                        throw new APIException(string.Format(Resource.ClockFailerDetector_TimeIsGreaterThanStartTime,
                            captureStartTime, timeAfterWaitReady), Exception.ErrorCode.InternalAPIError);
                    }
                }
                else if (captureStartTime < timeBeforeStart || captureStartTime > timeAfterWaitReady)
                {
                    // Example: with timeBeforeStart 10.0 and the clock now at 12.5, a capture
                    // start of 9.8 lies below the window and throws, while 11.0 passes.
                    throw new APIException(String.Format(Resource.ClockFailerDetector_TimeIsGreaterThanStartTime_Or_LowerThanStartTime,
                            captureStartTime, timeBeforeStart, timeAfterWaitReady),
                        Exception.ErrorCode.InternalAPIError);
                }
            }
        }

        private void Init(bool enabled)
        {
            try
            {
                if (enabled)
                {
                    timeBeforeStart = getDAQClock.Invoke();
                    checkOnlyAfterFetch = false;
                    checkNecessary = true;
                }
                else
                {
                    checkNecessary = false;
                }
            }
            catch (System.Exception exception)
            {
                ExceptionLogger.Log(exception);
                // A failing clock read at construction disables all later checks instead of
                // failing construction.
                checkNecessary = false;
            }
        }
    }
}
