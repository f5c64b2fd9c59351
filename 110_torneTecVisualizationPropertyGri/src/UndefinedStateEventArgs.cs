/*
 * Event data carrying the new undefined flag; IncrementInfo raises it only when its IsUndefined
 * value actually changes.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    internal class UndefinedStateEventArgs : EventArgs
    {
        #region Constructors

        public UndefinedStateEventArgs(bool isUndefined)
        {
            this.IsUndefined = isUndefined;
        }

        #endregion

        #region Properties

        public bool IsUndefined { get; private set; }

        #endregion
    }
}
