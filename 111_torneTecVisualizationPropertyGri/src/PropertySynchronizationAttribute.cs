using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute is applied to a specific property and force the grid to
    /// regard any changes to any value of properties marked with the attribute instance containing the
    /// same key.
    /// </summary>
    public class PropertySynchronizationAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="synchronizationKey">The key to synchronize properties by the controller</param>
        public PropertySynchronizationAttribute( string synchronizationKey ) 
        {
            // Members whose key strings are equal belong to the same synchronization group; the
            // comparison is done elsewhere.
            SynchronizationKey = synchronizationKey;
        }

        /// <summary>
        /// Gets key value used as syncronization key
        /// </summary>
        public string SynchronizationKey { get; private set; }
    }
}
