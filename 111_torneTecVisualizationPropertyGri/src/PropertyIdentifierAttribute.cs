using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute is used to determine and create a unique string to serve as property identifier.
    /// The identifier can be used during <see cref="torneTec.Visualization.PropertyGrid.PropertyGridView">PropertyGridView</see> 
    /// configuration.
    /// </summary>
    /// <remarks>
    /// The given dependency guid <b>can be</b> applied to any type of property of any class as no reference is given.
    /// </remarks>
    public class PropertyIdentifierAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="guid">Guid representation for dependency</param>
        public PropertyIdentifierAttribute(string guid)
        {
            try
            {
                // A string that does not parse as a Guid, including null, is turned into
                // Guid.Empty instead of throwing.
                Guid = new Guid(guid);
            }
            catch (Exception)
            {
                // Every malformed identifier ends up as Guid.Empty, so separate invalid ones all
                // share that one value.
                Guid = Guid.Empty;
            }
        }

        /// <summary>
        /// Get the guid with which the identifier is created.
        /// </summary>
        public Guid Guid { get; set; }
    }
}
