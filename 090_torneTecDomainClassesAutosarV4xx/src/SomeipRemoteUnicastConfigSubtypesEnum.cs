namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipRemoteUnicastConfigSubtypesEnum.
    /// </summary>
    public enum SomeipRemoteUnicastConfigSubtypesEnum
    {
        SOMEIP_REMOTE_UNICAST_CONFIG,
    }
}
