using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Represents a base class for grid cell editing controls.
    /// </summary>
    public class GridCellEditingControlBase : Control, IGridCellEditingControlProvider
    {
        /// <summary>
        /// Gets or sets the property grid.
        /// </summary>
        public virtual IPropertyGridContainer PropertyGridContainer { get; set; }

        /// <summary>
        /// Gets or sets the property holder.
        /// </summary>
        public virtual IPropertyHolder PropertyHolder { get; set; }

        /// <summary>
        /// Give the edit control focus.
        /// </summary>
        public virtual void FocusEditControl()
        {
        }

        /// <summary>
        /// Restore the original value.
        /// </summary>
        public virtual void ResetValue()
        {
        }

        /// <summary>
        /// Write the new value to the property.
        /// </summary>
        public virtual void WriteValue()
        {
        }
    }
}
