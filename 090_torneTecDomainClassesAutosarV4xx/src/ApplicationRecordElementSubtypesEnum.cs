namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApplicationRecordElementSubtypesEnum.
    /// </summary>
    public enum ApplicationRecordElementSubtypesEnum
    {
        APPLICATION_RECORD_ELEMENT,
    }
}
