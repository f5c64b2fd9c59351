namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TransferPropertyEnum.
    /// </summary>
    public enum TransferPropertyEnum
    {
    }
}
