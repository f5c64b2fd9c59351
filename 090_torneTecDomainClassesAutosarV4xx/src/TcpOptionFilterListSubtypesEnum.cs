namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TcpOptionFilterListSubtypesEnum.
    /// </summary>
    public enum TcpOptionFilterListSubtypesEnum
    {
        TCP_OPTION_FILTER_LIST,
    }
}
