namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RptEnablerImplTypeEnum.
    /// </summary>
    public enum RptEnablerImplTypeEnum
    {
    }
}
