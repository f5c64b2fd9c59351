namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TcpRoleEnum.
    /// </summary>
    public enum TcpRoleEnum
    {
    }
}
