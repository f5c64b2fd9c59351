namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RptPreparationEnum.
    /// </summary>
    public enum RptPreparationEnum
    {
    }
}
