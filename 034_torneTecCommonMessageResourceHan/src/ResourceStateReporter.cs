namespace torneTec.Common.MessageResourceHandler
{
    /// <summary>
    /// Method signature definition for a callback method receiving
    /// state information about the message resources being added
    /// to the <see cref="ITextResourceContainer"/>.
    /// </summary>
    /// <param name="resourceInfo">Information about the text resource being added.</param>
    /// <param name="state">state in which the text resource was added.</param>
    public delegate void ResourceStateReporter(ITextResourceInfo resourceInfo, ResourceStateType state);
}
