using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Marks property to be value grid cell, which provides owner drawing 
    /// capabilities by events.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OwnerDrawCellAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new <see cref="OwnerDrawCellAttribute"/> with the default constructor.
        /// </summary>
        /// <param name="cellType">Type, which must have a subtype of <see cref="IValueDrawCell"/> and <see cref="System.Windows.Forms.DataGridViewCell"/></param>
        public OwnerDrawCellAttribute( Type cellType )
        {
            // The cell type is not validated here.
            CellType = cellType;
        }

        /// <summary>
        /// Gets the type describing the OwnerDrawGridCell
        /// </summary>
        public Type CellType { get; private set; }
    }
}
