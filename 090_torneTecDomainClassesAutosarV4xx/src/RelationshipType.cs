namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RelationshipType.
    /// </summary>
    public enum RelationshipType
    {
        SimpleAttribute,
        OrderedAggregation,
    }
}
