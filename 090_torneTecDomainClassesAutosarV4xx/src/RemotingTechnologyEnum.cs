namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RemotingTechnologyEnum.
    /// </summary>
    public enum RemotingTechnologyEnum
    {
    }
}
