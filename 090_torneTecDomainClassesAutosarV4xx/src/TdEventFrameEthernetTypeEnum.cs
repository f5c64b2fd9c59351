namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventFrameEthernetTypeEnum.
    /// </summary>
    public enum TdEventFrameEthernetTypeEnum
    {
    }
}
