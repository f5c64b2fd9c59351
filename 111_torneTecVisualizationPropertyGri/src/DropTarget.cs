using System;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Base class for controls implementing the <see cref="IDropTarget"/> interface.
    /// </summary>
    public abstract class DropTarget : IDropTarget
    {
        /// <summary>
        /// The surrounding <see cref="IPropertyHolderEx"/> object.
        /// </summary>
        private readonly IPropertyHolderEx container;

        /// <summary>
        /// Initializes a new instance of the <see cref="DropTarget"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        protected DropTarget(IPropertyHolderEx container)
        {
            // The container is kept as passed. Value reads and writes go through it, so it must be
            // non-null before Value is used.
            this.container = container;
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="DropTarget"/>.
        /// </summary>
        /// <value>
        /// The value of the <see cref="DropTarget"/>.
        /// </value>
        public object Value
        {
            get
            {
                // This is a pass-through with no caching and no change notification at this level.
                return this.container.Value;
            }

            set
            {
                // The write goes straight to the container's Value.
                this.container.Value = value;
            }
        }

        /// <summary>
        /// Method to override for handling the drag enter event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnDragEnter(DragEventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the drag leave event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnDragLeave(EventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the drag drop event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnDragDrop(DragEventArgs e)
        {
            // Override this method
        }

        /// <summary>
        /// Method to override for handling the drag over event.
        /// </summary>
        /// <param name="e">The event data.</param>
        public virtual void OnDragOver(DragEventArgs e)
        {
            // Override this method
        }
    }
}
