namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of StaticSocketConnectionSubtypesEnum.
    /// </summary>
    public enum StaticSocketConnectionSubtypesEnum
    {
        STATIC_SOCKET_CONNECTION,
    }
}
