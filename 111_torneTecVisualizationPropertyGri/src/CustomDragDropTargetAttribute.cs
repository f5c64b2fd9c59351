using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// “This attirute applies an individual drop target to the cell. A cell must have its individual
    /// drop target if the supported datatype cannot be foundet in the list of predetermined data
    /// formats. Such types are for example all valuetyped descendents of enum.”
    /// </summary>    
    /// <example>
    /// the custom drop target sample.
    /// <code lang="c#">
    /// [CustomDragDropTarget(typeof(ActionDropTarget))]
    /// public TestEnum Mode
    /// {
    ///     get
    ///     {
    ///         return this.testEnumMode;
    ///     }
    ///     set
    ///     {
    ///         this.testEnumMode = value;
    ///     }
    /// }
    /// </code>
    /// </example>
    [AttributeUsageAttribute(AttributeTargets.Property)]
    public class CustomDragDropTargetAttribute : Attribute
    {
        /// <summary>
        /// Gets the drop target instance to handle drag/drop operations.
        /// </summary>
        public Type DropTarget { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dropHandler"><see cref="System.Type"/> of <see cref="System.Windows.Forms.DataGridViewCell"/>
        /// which provides a drop target.</param>
        public CustomDragDropTargetAttribute(Type dropHandler)
        {
            // A null type or one not derived from DropTarget is ignored without error, leaving
            // DropTarget null.
            if (dropHandler != null && dropHandler.IsSubclassOf(typeof(DropTarget))) 
            { 
                DropTarget = dropHandler;
            }
        }
    }
}
