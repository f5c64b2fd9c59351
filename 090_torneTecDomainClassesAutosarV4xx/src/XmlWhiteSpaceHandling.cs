namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of XmlWhiteSpaceHandling.
    /// </summary>
    public enum XmlWhiteSpaceHandling
    {
        Preserve,
    }
}
