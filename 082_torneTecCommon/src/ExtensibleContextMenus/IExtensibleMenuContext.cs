namespace torneTec.Common.ExtensibleContextMenus
{
    /// <summary>
    /// The context an extensible context menu is shown in.
    /// </summary>
    public interface IExtensibleMenuContext
    {
        /// <summary>
        /// Gets the key of the menu.
        /// </summary>
        string MenuKey { get; }

        /// <summary>
        /// Gets the menu data of the passed kind.
        /// </summary>
        object GetMenuData(string kind);
    }
}
