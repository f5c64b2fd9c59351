namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventVariableDataPrototypeTypeEnum.
    /// </summary>
    public enum TdEventVariableDataPrototypeTypeEnum
    {
    }
}
