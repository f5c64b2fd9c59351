namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SocketAddressSubtypesEnum.
    /// </summary>
    public enum SocketAddressSubtypesEnum
    {
        SOCKET_ADDRESS,
    }
}
