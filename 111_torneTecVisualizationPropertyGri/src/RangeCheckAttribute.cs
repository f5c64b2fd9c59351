using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Provides a method to define a range for an numeric property
    /// (i.g. <see cref="double"/>, <see cref="float"/> or <see cref="int"/>.
    /// The range can also describe a one-sided range.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RangeCheckAttribute : Attribute
    {
        /// <summary>
        /// Gets whether the attributes range has a maximum.
        /// </summary>
        public bool MaxAllowed { get; private set; }
        /// <summary>
        /// Gets whether the attributes range has a minimum.
        /// </summary>
        public bool MinAllowed { get; private set; }
        /// <summary>
        /// Gets the <see cref="double"/> as the attribute range maximum. 
        /// </summary>
        public double RangeMax { get; private set; }
        /// <summary>
        /// Gets the <see cref="double"/> as the attribute range minimum. 
        /// </summary>
        public double RangeMin { get; private set; }

        /// <summary>
        /// Constructor for an integer range with minimum and maximum.
        /// </summary>
        /// <param name="min">Minimal value of the range</param>
        /// <param name="max">Maximal value of the range</param>
        public RangeCheckAttribute(int min, int max)
        {
            // The int form always limits both sides.
            MinAllowed = true;
            MaxAllowed = true;
            // Int bounds are widened to double, so one double field holds either kind of range.
            RangeMin = min;
            RangeMax = max;
        }
        /// <summary>
        /// Constructor for a floating point range with minimum and maximum.
        /// </summary>
        /// <param name="min">Minimal value of the range</param>
        /// <param name="max">Maximal value of the range</param>
        public RangeCheckAttribute(double min, double max)
        {
            MinAllowed = true;
            MaxAllowed = true;
            RangeMin = min;
            RangeMax = max;
        }
        /// <summary>
        /// Constructor for a range which may be one-sided.
        /// </summary>
        /// <param name="min">Minimal value of the range</param>
        /// <param name="max">Maximal value of the range</param>
        /// <param name="minAllowed">Whether the range has a minimum.</param>
        /// <param name="maxAllowed">Whether the range has a maximum.</param>
        public RangeCheckAttribute(double min, double max, bool minAllowed, bool maxAllowed)
        {
            // No check that min does not exceed max.
            RangeMin = min;
            RangeMax = max;
            // A false flag makes that side open, whatever value was stored for it.
            MinAllowed = minAllowed;
            MaxAllowed = maxAllowed;
        }
    }
}
