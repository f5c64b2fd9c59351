namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApApplicationErrorSubtypesEnum.
    /// </summary>
    public enum ApApplicationErrorSubtypesEnum
    {
        AP_APPLICATION_ERROR,
    }
}
