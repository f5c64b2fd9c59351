using System;

using AttributesPropertyGrid = torneTec.Visualization.PropertyGrid;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute can be applied to a whole class which contains properties to which the user of
    /// the class has not any influence to (i.e. foreign components). 
    /// The attributes provide a hook for complete manipulation of the category expand behavior which is 
    /// aimed to collapse the categories which can not be influenced by user. The attribute can be applied
    /// to any normal CLR class (e.g. non-UI classes) and can be used without any limitations.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CategoryExpandStateAttribute : Attribute
    {
        /// <summary>
        /// Called by the <see cref="PropertyGridView"/> to inquire the expand behavior.
        /// Override this function in order to change e.g. the expand behavior
        /// depending of the current state of another property within the object.
        /// </summary>
        /// <param name="categoryName">Name of the category to be expanded or stored</param>
        /// <returns>The expand behavior.</returns>
        public virtual CategoryExpandBavior GetExpandStateBahavior(string categoryName, object owningObject)
        {
            // Default behavior for every category; overrides can vary it by name or by the owning
            // object.
            return AttributesPropertyGrid.CategoryExpandBavior.StoredByCategoryName;
        }

        /// <summary>
        /// Called by the <see cref="PropertyGridView"/> to inquire the expand state of the given
        /// cateory. Override this function in order to change e.g. the expand 
        /// state depending of the current state of another property within the object.
        /// </summary>
        /// <param name="categoryName">Name of the category to be expanded or stored</param>
        /// <returns><c>true</c> if the given category should be expanded.</returns>
        public virtual bool IsExpanded(string categoryName, object owningObject)
        {
            // The base implementation expands every category.
            return true;
        }
    }
}
