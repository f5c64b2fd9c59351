using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Marks property to be grid edit cell, which is intially disabled.
    /// The derived <see cref="System.Windows.Forms.DataGridViewCell"/> can be disabled using
    /// the <see cref="IEditControlCell.Activated"/> method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EditControlCellAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new <see cref="EditControlCellAttribute"/> with the default constructor.
        /// </summary>
        /// <param name="editCellType">Type which must be a subtype of <see cref="IEditControlCell"/> 
        /// and <see cref="System.Windows.Forms.IDataGridViewEditingControl"/></param>
        public EditControlCellAttribute(Type editCellType)
        {
            // The type is not checked against the interfaces named in the documentation.
            EditCellType = editCellType;
        }

        /// <summary>
        /// Gets the type describing the EditControlCell
        /// </summary>
        public Type EditCellType { get; private set; }
    }
}
