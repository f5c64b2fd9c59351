using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute may be used to determine the default cell height of the grid 
    /// control for the defived grid instance.
    /// </summary>
    /// <remarks>
    /// This attribute may be used to determine the default cell height of the grid 
    /// control for the defived grid instance. If the actual grid instance is derived
    /// from untyped datasource all grid properties are companioned with
    /// an instance of this attribute.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class CellHeightAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cellHeight"></param>        
        public CellHeightAttribute(int cellHeight)
        {
            // The value is stored as given; no range check is made.
            Height = cellHeight;
        }

        /// <summary>
        /// Returns the height of the single grid cell.
        /// </summary>
        public int Height { get; private set; }
    }
}
