/*
 * Three process-wide switches, each settable at run time and true unless changed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public static class V4xxSwitches
    {
        public static bool CompareEcucParameterValuesByValue { get; set; } = true;
        public static bool CompareEcucReferenceValuesByValue { get; set; } = true;
        public static bool CompareEcucContainerValuesByShortName { get; set; } = true;
    }
}
