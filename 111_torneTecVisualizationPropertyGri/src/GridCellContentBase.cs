using System;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Base class for grid cell content.
    /// </summary>
    public abstract class GridCellContentBase : IGridCellContentProvider
    {
        /// <summary>
        /// Renders the content onto the grid cell.
        /// </summary>
        /// <param name="e">Rendering parameters.</param>
        public abstract void Draw(PaintEventArgs e);

        /// <summary>
        /// Gets or sets the associated grid cell.
        /// </summary>
        public IPropertyGridCell Cell { get; set; }

        /// <summary>
        /// Gets a value indicating whether the grid cell requires an editing control.
        /// </summary>
        public virtual bool NeedEditControl
        {
            get
            {
                // By default a cell only draws and gets no editing control. Cells that need one
                // override this to return true.
                return false;
            }
        }

        /// <summary>
        /// Gets or sets the parent control of the grid cell.
        /// </summary>
        public Control ParentControl { get; set; }

        /// <summary>
        /// Gets or sets the property holder might be a single property or several.
        /// </summary>
        public virtual IPropertyHolder PropertyHolder { get; set; }

        /// <summary>
        /// Method to override for handling the key down event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnKeyDown(KeyEventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the key up event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnKeyUp(KeyEventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the mouse click event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event data.</param>
        public virtual void OnMouseClick(object sender, MouseEventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the mouse down event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnMouseDown(MouseEventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the mouse enter event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnMouseEnter(EventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the mouse leave event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnMouseLeave(EventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the mouse move event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnMouseMove(MouseEventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the mouse up event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnMouseUp(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Gets called when the property holder changed.
        /// </summary>
        public virtual void OnPropertyHolderChange()
        {
        }

        /// <summary>
        /// Method to override for handling the size change of the grid cell.
        /// </summary>
        public virtual void OnSizeChanged()
        {
            // Override this method
        }
    }
}
