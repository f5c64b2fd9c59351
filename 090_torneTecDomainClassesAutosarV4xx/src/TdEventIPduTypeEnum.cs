namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventIPduTypeEnum.
    /// </summary>
    public enum TdEventIPduTypeEnum
    {
    }
}
