/*
 * Declares creating a startup progress activity from a string key, and an ActivityCreated event
 * carrying an IProgressActivity.
 */
using System;
using System.Windows.Threading;
using torneTec.Common.ProgressWindow;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    interface IStartupProgressInformation
    {
        #region events

        event Action<IProgressActivity> ActivityCreated;

        #endregion

        #region methods

        IProgressActivity CreateStartupActivity(string key);

        #endregion
    }
}
