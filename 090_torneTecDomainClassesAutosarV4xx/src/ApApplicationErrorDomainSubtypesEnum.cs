namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApApplicationErrorDomainSubtypesEnum.
    /// </summary>
    public enum ApApplicationErrorDomainSubtypesEnum
    {
        AP_APPLICATION_ERROR_DOMAIN,
    }
}
