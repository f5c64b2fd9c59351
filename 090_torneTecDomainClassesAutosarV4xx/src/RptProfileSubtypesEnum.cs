namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RptProfileSubtypesEnum.
    /// </summary>
    public enum RptProfileSubtypesEnum
    {
        RPT_PROFILE,
    }
}
