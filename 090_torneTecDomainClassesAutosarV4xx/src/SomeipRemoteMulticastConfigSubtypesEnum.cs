namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipRemoteMulticastConfigSubtypesEnum.
    /// </summary>
    public enum SomeipRemoteMulticastConfigSubtypesEnum
    {
        SOMEIP_REMOTE_MULTICAST_CONFIG,
    }
}
