namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AggregationTailoringSubtypesEnum.
    /// </summary>
    public enum AggregationTailoringSubtypesEnum
    {
        AGGREGATION_TAILORING,
    }
}
