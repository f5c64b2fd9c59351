namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SocketConnectionBundleSubtypesEnum.
    /// </summary>
    public enum SocketConnectionBundleSubtypesEnum
    {
        SOCKET_CONNECTION_BUNDLE,
    }
}
