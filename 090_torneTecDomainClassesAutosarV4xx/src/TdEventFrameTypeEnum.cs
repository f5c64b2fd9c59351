namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventFrameTypeEnum.
    /// </summary>
    public enum TdEventFrameTypeEnum
    {
    }
}
