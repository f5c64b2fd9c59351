/*
 * Declares an enum with a single literal, value zero, that spells its base name in upper snake
 * case.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecurityEventContextDataDefinitionSubtypesEnum.
    /// </summary>
    public enum SecurityEventContextDataDefinitionSubtypesEnum
    {
        SECURITY_EVENT_CONTEXT_DATA_DEFINITION,
    }
}
