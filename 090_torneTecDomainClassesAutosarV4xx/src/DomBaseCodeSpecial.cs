namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of DomBaseCodeSpecial.
    /// </summary>
    public enum DomBaseCodeSpecial
    {
        AutosarChildType,
        AutosarFinalType,
    }
}
