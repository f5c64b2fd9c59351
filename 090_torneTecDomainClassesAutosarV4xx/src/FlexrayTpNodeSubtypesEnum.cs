namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung des FlexrayTpNode
    /// </summary>
    public enum FlexrayTpNodeSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FLEXRAY_TP_NODE,
    }
}
