/*
 * Holds one object's ratio with its allowed range, and raises RatioChanged when asked to change to
 * a different value inside that range. Setting Ratio keeps the value clamped to
 * MinRatio..MaxRatio.
 */
using System;
using System.Globalization;

namespace torneTec.Visualization.PropertyGrid
{
    public class RatioCellProvider
    {
        // Fields.
        public event RatioChangedHandler RatioChanged;

        /// <summary>
        /// -1 marks a ratio that has not been set yet.
        /// </summary>
        private int ratio = -1;


        // Public delegates.
        public delegate void RatioChangedHandler(int ratio);


        // Public properties.
        public int MaxRatio { get; set; }

        public int MinRatio { get; set; }
    
        public int Ratio
        {
            get
            {
                return ratio;
            }
            set
            {
                if (ratio != value)
                {
                    // Clamps into the range: with 0–100, setting 120 stores 100 and −5 stores 0.
                    ratio = Math.Min(Math.Max(MinRatio, value), MaxRatio);
                }
            }
        }

        protected string ValueString
        {
            get
            {
                // Formats as ratio and remainder to 100: a ratio of 30 gives "30 / 70".
                return Ratio.ToString(CultureInfo.InvariantCulture) + " / " + (100 - Ratio).ToString(CultureInfo.InvariantCulture);
            }
        }


        // Protected methods.
        protected internal virtual void OnRatioChanged(int newValue)
        {
            newValue = Math.Min(Math.Max(MinRatio, newValue), MaxRatio);
            // The event fires only if the clamped value differs from the stored one, so callers
            // must call this before assigning Ratio.
            if (Ratio != newValue && RatioChanged != null)
            {
                RatioChanged(newValue);
            }
        }
    }
}
