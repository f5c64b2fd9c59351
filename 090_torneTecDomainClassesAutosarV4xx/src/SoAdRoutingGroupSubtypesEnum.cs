namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoAdRoutingGroupSubtypesEnum.
    /// </summary>
    public enum SoAdRoutingGroupSubtypesEnum
    {
        SO_AD_ROUTING_GROUP,
    }
}
