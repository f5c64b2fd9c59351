namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of Stereotype.
    /// </summary>
    public enum Stereotype
    {
        Atp,
        AtpVariation,
        ARPackageSplitable,
    }
}
