namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApApplicationErrorSetSubtypesEnum.
    /// </summary>
    public enum ApApplicationErrorSetSubtypesEnum
    {
        AP_APPLICATION_ERROR_SET,
    }
}
