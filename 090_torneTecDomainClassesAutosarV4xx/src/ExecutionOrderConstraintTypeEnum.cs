namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// HIERARCHICAL_EOC
    /// ORDINARY_EOC
    /// REPETITIVE_EOC
    /// </summary>
    public enum ExecutionOrderConstraintTypeEnum
    {
        /// <summary>
        /// HIERARCHICAL_EOC is 0, so an unset field of this type reads as hierarchical.
        /// </summary>
        HIERARCHICAL_EOC,
        ORDINARY_EOC,
        REPETITIVE_EOC,
    }
}
