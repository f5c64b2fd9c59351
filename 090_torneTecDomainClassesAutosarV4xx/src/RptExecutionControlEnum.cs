namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RptExecutionControlEnum.
    /// </summary>
    public enum RptExecutionControlEnum
    {
    }
}
