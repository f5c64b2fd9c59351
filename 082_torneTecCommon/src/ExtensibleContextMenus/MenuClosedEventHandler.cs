namespace torneTec.Common.ExtensibleContextMenus
{
    /// <summary>
    /// Handler for a closed menu.
    /// </summary>
    public delegate void MenuClosedEventHandler(IExtensibleMenu menu);
}
