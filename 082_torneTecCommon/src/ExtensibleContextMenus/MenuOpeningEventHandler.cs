namespace torneTec.Common.ExtensibleContextMenus
{
    /// <summary>
    /// Handler for an opening menu; setting cancelOpen prevents the menu from opening.
    /// </summary>
    public delegate void MenuOpeningEventHandler(IExtensibleMenu menu, ref bool cancelOpen);
}
