namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApplicationEndpointSubtypesEnum.
    /// </summary>
    public enum ApplicationEndpointSubtypesEnum
    {
        APPLICATION_ENDPOINT,
    }
}
