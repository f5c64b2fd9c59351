namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AtpType.
    /// </summary>
    public enum AtpType
    {
        Class,
        Interface,
    }
}
