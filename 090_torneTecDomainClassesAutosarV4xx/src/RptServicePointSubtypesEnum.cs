namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RptServicePointSubtypesEnum.
    /// </summary>
    public enum RptServicePointSubtypesEnum
    {
        RPT_SERVICE_POINT,
    }
}
