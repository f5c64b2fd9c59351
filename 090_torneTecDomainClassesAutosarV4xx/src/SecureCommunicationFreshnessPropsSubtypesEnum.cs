namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecureCommunicationFreshnessPropsSubtypesEnum.
    /// </summary>
    public enum SecureCommunicationFreshnessPropsSubtypesEnum
    {
        SECURE_COMMUNICATION_FRESHNESS_PROPS,
    }
}
