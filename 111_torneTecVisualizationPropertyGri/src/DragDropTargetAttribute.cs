using System;
using System.Linq;

using DataFormats = System.Windows.Forms.DataFormats;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Must be applied on specific grid- cell- property to manipulate the standard
    /// behavior regarding accepted drop data formats. This attribute has higher priority than 
    /// <see cref="AcceptedDropDataFmtsAttribute"/> applied to the class which contains the marked
    /// property. 
    /// <para>For further information see attribute <see cref="AcceptedDropDataFmtsAttribute"/>.</para>
    /// </summary>
    /// <remarks>
    /// <see cref="AcceptedDropDataFmtsAttribute"/> applied to the class which
    /// contains the marked property.
    /// </remarks>        
    /// <example>
    /// The following example restricts the valid drop target for the property 
    /// to accept only numeric data.
    /// <code lang="c#">
    /// [DragDropTarget(typeof(Double), typeof(Decimal), typeof(Unit))]
    /// public Double SignedValue
    /// {
    ///     get { return this.signedValue; }
    ///     set { this.signedValue = value; }
    /// }    
    /// </code>
    /// </example>
    [AttributeUsage(AttributeTargets.Property)]
    public class DragDropTargetAttribute : Attribute, ISimpleDropTarget
    {
        /// <summary>
        /// Gets the allowed data formats marked to accept drop of.
        /// </summary>
        public string[] DataFormats { get; }

        /// <summary>
        /// Marks specific grid- cell- property to accept drag/drop operation with
        /// text data only (<see cref="DataFormats.StringFormat"/>, <see cref="DataFormats.UnicodeText"/>
        /// and <see cref="DataFormats.Text"/>. This attribute has higher priority than 
        /// <see cref="AcceptedDropDataFmtsAttribute"/> applied to the class which
        /// contains the marked property.
        /// </summary>
        public DragDropTargetAttribute()
        {
            // The default accepts only the three text formats.
            this.DataFormats = new string[] { System.Windows.Forms.DataFormats.StringFormat, System.Windows.Forms.DataFormats.UnicodeText, System.Windows.Forms.DataFormats.Text };
        }

        /// <summary>
        /// Marks specific grid- cell- property to accept drag/drop operation
        /// for the given formats. This attribute has higher priority than 
        /// <see cref="AcceptedDropDataFmtsAttribute"/> applied to the class which
        /// contains the marked property.
        /// <para>For further information see attribute <see cref="AcceptedDropDataFmtsAttribute"/>.</para>
        /// </summary>
        /// <remarks>
        /// <inheritdoc cref="AcceptedDropDataFmtsAttribute"/>
        /// </remarks>        
        /// <example>
        /// The following example restricts the valid drop target for the property 
        /// to accept only numeric data.
        /// <code lang="c#">
        /// [DragDropTarget(typeof(Double), typeof(Decimal), typeof(Unit))]
        /// public Double SignedValue
        /// {
        ///     get { return this.signedValue; }
        ///     set { this.signedValue = value; }
        /// }    
        /// </code>
        /// </example>
        /// <param name="dataFormats">List of string which contain the valid data format as defined
        /// in .NET class <see cref="System.Windows.Forms.DataFormats"/></param>        
        public DragDropTargetAttribute(params string[] dataFormats)
        {
            // The params array is stored as passed, so a caller that keeps the array can change it
            // later; with no arguments the list is empty and not the text default.
            this.DataFormats = dataFormats;
        }

        /// <summary>
        /// Marks specific grid- cell- property to accept drag/drop operation
        /// for the given formats. This attribute has higher priority than 
        /// <see cref="AcceptedDropDataFmtsAttribute"/> applied to the class which
        /// contains the marked property.
        /// <para>For further information see attribute <see cref="AcceptedDropDataFmtsAttribute"/>.</para>
        /// </summary>
        /// <remarks>
        /// <inheritdoc cref="AcceptedDropDataFmtsAttribute"/>
        /// </remarks>        
        /// <example>
        /// The following example restricts the valid drop target for the property 
        /// to accept only numeric data.
        /// <code lang="c#">
        /// [DragDropTarget(typeof(Double), typeof(Decimal), typeof(Unit))]
        /// public Double SignedValue
        /// {
        ///     get { return this.signedValue; }
        ///     set { this.signedValue = value; }
        /// }    
        /// </code>
        /// </example>
        /// <param name="dataFormats">List of string which contain the valid data format as defined
        /// in .NET class <see cref="System.Windows.Forms.DataFormats"/></param>        
        public DragDropTargetAttribute(params Type[] dataFormats)
        {
            // Type.ToString gives the full type name, for example "System.Double", which is then
            // used as the format string.
            this.DataFormats = dataFormats.Select(e => e.ToString()).ToArray();
        }
    }
}
