namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of XmlFormatDescriptionType.
    /// </summary>
    public enum XmlFormatDescriptionType
    {
        Candidate,
    }
}
