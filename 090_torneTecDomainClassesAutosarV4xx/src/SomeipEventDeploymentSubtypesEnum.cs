namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipEventDeploymentSubtypesEnum.
    /// </summary>
    public enum SomeipEventDeploymentSubtypesEnum
    {
        SOMEIP_EVENT_DEPLOYMENT,
    }
}
