namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of UdpNmClusterSubtypesEnum.
    /// </summary>
    public enum UdpNmClusterSubtypesEnum
    {
        UDP_NM_CLUSTER,
    }
}
