namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventISignalTypeEnum.
    /// </summary>
    public enum TdEventISignalTypeEnum
    {
    }
}
