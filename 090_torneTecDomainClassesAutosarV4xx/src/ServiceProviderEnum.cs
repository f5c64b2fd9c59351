namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceProviderEnum.
    /// </summary>
    public enum ServiceProviderEnum
    {
    }
}
