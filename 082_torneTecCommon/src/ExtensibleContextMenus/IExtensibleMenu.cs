namespace torneTec.Common.ExtensibleContextMenus
{
    /// <summary>
    /// An extensible context menu.
    /// </summary>
    public interface IExtensibleMenu
    {
        /// <summary>
        /// Gets or sets the context of the menu.
        /// </summary>
        IExtensibleMenuContext Context { get; set; }

        /// <summary>
        /// Gets the items of the menu.
        /// </summary>
        IExtensibleMenuItems Items { get; }

        /// <summary>
        /// Shows the menu at the passed position.
        /// </summary>
        void Show(object owner, int xPos, int yPos);

        /// <summary>
        /// Raised when the menu is opening.
        /// </summary>
        event MenuOpeningEventHandler MenuOpening;

        /// <summary>
        /// Raised when the menu has been closed.
        /// </summary>
        event MenuClosedEventHandler MenuClosed;
    }
}
