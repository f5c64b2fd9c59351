namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RxAcceptContainedIPduEnum.
    /// </summary>
    public enum RxAcceptContainedIPduEnum
    {
    }
}
