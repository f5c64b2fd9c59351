using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute is applied to class or interface level and force the
    /// grid to set the initial sort state to <see cref="PropertySortOrder.OriginalOrder"/>. 
    /// If this attribute is applied the <see cref="PropertySort"/> argument of the <see cref="PropertyGridView"/>
    /// is overridden by this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    public class SortableViewAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="isSortable">If true the sort tools are shown otherwise the sort tools are not shown.</param>
        public SortableViewAttribute(bool isSortable)
        {
            // The flag only controls the sort tools.
            IsSortable = isSortable;
        }

        /// <summary>
        /// Gets whether the sort tools shall be shown (<c>true</c>) or not (<c>false</c>).
        /// </summary>
        public bool IsSortable { get; private set; }
    }
}
