/*
 * Port where DynamicallyAssigned and PortNumber are both typed as strings, not bool or integer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITpPort : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        string DynamicallyAssigned { get; set; }
        string PortNumber { get; set; }
    }
}
