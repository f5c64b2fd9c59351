namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of StateManagementCompareEnum.
    /// </summary>
    public enum StateManagementCompareEnum
    {
    }
}
