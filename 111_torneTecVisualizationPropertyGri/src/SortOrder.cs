using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute defines the sorting order for a specified property. As a result each instance
    /// of the datasouce supplies four values for each different sorting mode.
    /// Every sorting modus treats the ordering in an separate manner.
    /// </summary>
    /// <remarks>
    /// If <see cref="SortOrder"/> contains a single empty value it means that the ordering 
    /// of the compiler is to be taken into account.
    /// </remarks>
    [AttributeUsageAttribute(AttributeTargets.Property, Inherited = true)]
    public class SortOrder : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="order">The sortorder parameter as <see cref="Int32"/></param>
        public SortOrder(int order)
        {
            // The value is stored without a range check; the rectangle wrapper uses 100 to 400.
            Order = order;
        }

        /// <summary>
        /// Gets / Sets for the specified property the sort order.
        /// </summary>
        public int Order { get; set; }
    }
}
