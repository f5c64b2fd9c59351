namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of PropertyKind.
    /// </summary>
    public enum PropertyKind
    {
        NonFundamental,
        FundamentalOptional,
        ObjRefNonFundamental,
    }
}
