namespace torneTec.Common.ExtensibleContextMenus
{
    /// <summary>
    /// Service for creating extensible context menus.
    /// </summary>
    public interface IExtensibleContextMenuService
    {
        /// <summary>
        /// Creates a new menu.
        /// </summary>
        IExtensibleMenu CreateMenu();

        /// <summary>
        /// Gets the context of the pending menu.
        /// </summary>
        IExtensibleMenuContext PendingMenuContext { get; }

        /// <summary>
        /// Clears the context of the pending menu.
        /// </summary>
        void ClearPendingMenuContext();

        /// <summary>
        /// Adds a bitmap and returns its icon id.
        /// </summary>
        string AddBitmap(object bitmap);

        /// <summary>
        /// Raised when a menu has been initialized.
        /// </summary>
        event MenuInitializedEventHandler MenuInitialized;
    }
}
