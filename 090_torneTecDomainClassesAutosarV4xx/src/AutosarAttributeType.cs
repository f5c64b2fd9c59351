namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AutosarAttributeType.
    /// </summary>
    public enum AutosarAttributeType
    {
        Element,
    }
}
