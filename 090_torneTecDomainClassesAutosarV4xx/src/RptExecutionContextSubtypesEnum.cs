namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RptExecutionContextSubtypesEnum.
    /// </summary>
    public enum RptExecutionContextSubtypesEnum
    {
        RPT_EXECUTION_CONTEXT,
    }
}
