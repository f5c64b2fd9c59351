namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of DataTypePatterns.
    /// </summary>
    public enum DataTypePatterns
    {
        RegexPositiveUnlimitedIntegerFacets,
        RegexIntegerFacets,
    }
}
