namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of IApmcElementCreationEnum.
    /// </summary>
    public enum IApmcElementCreationEnum
    {
    }
}
