/*
 * Declares a single method that takes an action and hands it to BeginInvoke.
 */
using System;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    interface IDispatcher
    {
        #region methods

        void BeginInvoke(Action action);

        #endregion
    }
}
