namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TraceableTextSubtypesEnum.
    /// </summary>
    public enum TraceableTextSubtypesEnum
    {
        TRACEABLE_TEXT,
    }
}
