namespace torneTec.Common.Automation.UserInterface
{
    /// <summary>
    /// Called to fill the current selection into the passed arguments.
    /// </summary>
    public delegate void ProvideSelectionDelegate(object sender, IProvideSelectionArgs selection);
}
