/*
 * Holds one literal with implicit value 0, which is also the enum's default.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecurityEventReportInstanceDefinitionSubtypesEnum.
    /// </summary>
    public enum SecurityEventReportInstanceDefinitionSubtypesEnum
    {
        SECURITY_EVENT_REPORT_INSTANCE_DEFINITION,
    }
}
