namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApApplicationEndpointSubtypesEnum.
    /// </summary>
    public enum ApApplicationEndpointSubtypesEnum
    {
        AP_APPLICATION_ENDPOINT,
    }
}
