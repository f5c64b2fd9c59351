namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des FunctionInhibitionNeeds
    /// </summary>
    public enum FunctionInhibitionNeedsSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FUNCTION_INHIBITION_NEEDS,
    }
}
