namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RptServicePointEnum.
    /// </summary>
    public enum RptServicePointEnum
    {
    }
}
