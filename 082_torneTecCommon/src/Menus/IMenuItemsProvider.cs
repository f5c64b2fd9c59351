using System.Collections.Generic;

namespace torneTec.Common.Menus
{
    /// <summary>
    /// Provides menu items for the selected objects.
    /// </summary>
    public interface IMenuItemsProvider
    {
        /// <summary>
        /// Receives the current selection and can return an empty sequence when no items apply.
        /// </summary>
        IEnumerable<IMenuItem> GetMenuItems(object[] selectedObjects);
    }
}
