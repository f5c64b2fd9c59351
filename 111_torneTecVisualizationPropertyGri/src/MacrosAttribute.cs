using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute can be applied to properties of a certain type like 
    /// <see cref="System.String">string</see> or <see cref="System.Int32">int</see>. The set type
    /// must be aimed to provide base enquires like <strong>Equals</strong>. The attribute supplies 
    /// a itemized type of list to each instance of the type the attribute is applied to using special basetypes like
    /// <see cref="System.String"/> or <see cref="System.Int32"/>. 
    /// </summary>
    /// <remarks>
    /// Macros may be provided by general isolated type names.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class MacrosAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="macros">a list of isolated type macros.</param>
        public MacrosAttribute(params string[] macros)
        {
            // The params array is kept as given; with no arguments the list is empty.
            Macros = macros;
        }

        /// <summary>
        /// Gets the macros as array.
        /// </summary>
        public string[] Macros { get; protected set; }

        /// <summary>
        /// Returns for each set macro its as long as the macro does not provide
        /// a display string overridden by other attributes.
        /// </summary>
        /// <param name="macro">The ex-ante set string value.</param>
        /// <returns>A string representing the macros to the user interface.</returns>
        public virtual string GetDisplayString(string macro)
        {
            // The base implementation shows each macro unchanged.
            return macro;
        }
    }
}
