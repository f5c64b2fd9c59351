namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RuntimeAddressConfigurationEnum.
    /// </summary>
    public enum RuntimeAddressConfigurationEnum
    {
    }
}
