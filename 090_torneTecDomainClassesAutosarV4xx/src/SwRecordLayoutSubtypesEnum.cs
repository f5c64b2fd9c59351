namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwRecordLayoutSubtypesEnum.
    /// </summary>
    public enum SwRecordLayoutSubtypesEnum
    {
        SW_RECORD_LAYOUT,
    }
}
