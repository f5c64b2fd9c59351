using System;
using torneTec.Visualization.PropertyGrid.Properties;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Subtype of <see cref="System.ComponentModel.CategoryAttribute"/> overriding its
    /// localized string value statically to provide the <see cref="PropertyGridView"/> with
    /// reduced code complexity and error handling. Furthermore the localization may be provided by 
    /// the framework's resources.
    /// <para>
    ///     This <see cref="CategoryAttribute"/> is to provide reduced code
    ///     complexity and code separation during implementation of object types used
    ///     within the <see cref="PropertyGridView"/> control. the category order
    ///     is defined by <see cref="PropertyGridView.CategoryOrder"/> where this 
    ///     <see cref="CategoryAttribute"/> can give a support to the grid to act to
    ///     that order. If <see cref="CategoryAttribute"/> is not provided, its values 
    ///     are <c>null</c> or <see cref="String.Empty"/>, the gridview set this to
    ///     <see cref="PropertyGridView.DefaultCategoryName"/>.
    /// </para>
    /// </summary>
    public class QuickAccessAttribute : System.ComponentModel.CategoryAttribute
    {
        protected override string GetLocalizedString(string value)
        {
            // Always returns the QuickAccess resource, whatever category name was passed.
            return Resources.QuickAccess;
        }
    }
}
