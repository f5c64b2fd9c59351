using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Base class for attributes which supply a property with a list of predefined values
    /// and their display strings.
    /// </summary>
    public abstract class PredefinedValuesAttribute : Attribute
    {
        /// <summary>
        /// Gets the number of predefined values.
        /// </summary>
        public abstract int Count { get; }

        /// <summary>
        /// Returns the display string of the predefined value at the given index.
        /// </summary>
        /// <param name="obj">The instance the property belongs to.</param>
        /// <param name="index">The index of the predefined value.</param>
        /// <returns>The display string.</returns>
        public abstract string DisplayString(object obj, int index);

        /// <summary>
        /// Returns the predefined value at the given index.
        /// </summary>
        /// <param name="obj">The instance the property belongs to.</param>
        /// <param name="index">The index of the predefined value.</param>
        /// <returns>The predefined value.</returns>
        public abstract object Value(object obj, int index);
    }
}
