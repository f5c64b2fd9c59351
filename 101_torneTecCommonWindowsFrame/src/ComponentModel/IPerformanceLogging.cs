/*
 * Declares Initialize, WriteMessage and Shutdown steps for performance logging, each returning a
 * UInt32.
 */
using System;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    interface IPerformanceLogging
    {
        #region methods

        UInt32 Initialize();

        UInt32 WriteMessage(string module, string action, string stamp);

        UInt32 Shutdown();

        #endregion
    }
}
