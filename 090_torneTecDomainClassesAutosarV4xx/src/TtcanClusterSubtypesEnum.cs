namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TtcanClusterSubtypesEnum.
    /// </summary>
    public enum TtcanClusterSubtypesEnum
    {
        TTCAN_CLUSTER,
    }
}
