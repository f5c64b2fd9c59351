namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ArNamespace.
    /// </summary>
    public enum ArNamespace
    {
        Ar4_0_3,
    }
}
