namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RteApiReturnValueProvisionEnum.
    /// </summary>
    public enum RteApiReturnValueProvisionEnum
    {
    }
}
