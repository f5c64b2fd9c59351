namespace torneTec.Common.ExtensibleContextMenus
{
    /// <summary>
    /// Handler for an initialized menu.
    /// </summary>
    public delegate void MenuInitializedEventHandler(IExtensibleMenu menu);
}
