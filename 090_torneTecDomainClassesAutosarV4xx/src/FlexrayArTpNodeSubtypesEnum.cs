namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung der FlexrayArTpNode
    /// </summary>
    public enum FlexrayArTpNodeSubtypesEnum
    {
        /// <summary>
        /// Single member, so it is also the default value (0) of any field of this type.
        /// </summary>
        FLEXRAY_AR_TP_NODE,
    }
}
