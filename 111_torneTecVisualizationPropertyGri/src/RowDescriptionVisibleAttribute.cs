using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute used for implementation or properties and/or type declarations respectively. 
    /// If applied the inherited grid mayaware of the property names during constructions and so can show 
    /// the headers for each property or not. <see cref="IsVisible" /> property states the visibility 
    /// of the property name within the grid context.
    /// </summary>    
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, Inherited = true)]
    public sealed class RowDescriptionVisibleAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="isVisible">False if you want to hide the row description for a property,
        /// true if you want to show the row description for a property.</param>
        public RowDescriptionVisibleAttribute(bool isVisible)
        {
            // The flag is stored as given.
            IsVisible = isVisible;
        }

        /// <summary>
        /// Gets the visibility of the row description (false = hidden, true = visible)
        /// </summary>
        public bool IsVisible { get; private set; }
    }
}
