using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute defines the "expand" behavior of an expandable property (an object based property).
    /// You can instruct a <see cref="torneTec.Visualization.PropertyGrid.PropertyGridView">PropertyGridView</see> 
    /// control that a property (or type) is to be displayed expanded by default and/or that the user can collapse it.
    /// </summary>        
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ExpandableStyleAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="style">Determines the behavior of the expandable property</param>
        public ExpandableStyleAttribute(ExpandableStyle style)
        {
            // Sealed and single-use, so each member has at most one style.
            this.Style = style;
        }

        /// <summary>
        /// Gets the style of the expandable property.
        /// </summary>
        public ExpandableStyle Style { get; private set; }
    }
}
