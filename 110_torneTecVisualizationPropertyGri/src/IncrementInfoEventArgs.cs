/*
 * Event data pairing a bound's new value, which may be null, with the IncrementType saying which
 * bound changed.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    internal class IncrementInfoEventArgs : EventArgs
    {
        #region Constructors

        public IncrementInfoEventArgs(double? value, IncrementType type)
        {
            this.Value = value;
            this.Type = type;
        }

        #endregion

        #region Properties

        public IncrementType Type { get; private set; }
        public double? Value { get; private set; }

        #endregion
    }
}
