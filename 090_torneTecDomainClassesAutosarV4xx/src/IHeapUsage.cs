/*
 * Records heap usage for a hardware element. The hardware configuration and software context can
 * each be assigned directly or built by its Create method.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IHeapUsage: IAutosarObject, IIdentifiable, IHasVariationPoint
	{
		IHardwareConfiguration HardwareConfiguration{ get; set; } 

		IHwElementObjectRef HwElementRef{ get; } 

		ISoftwareContext SoftwareContext{ get; set; } 
		IHardwareConfiguration CreateHardwareConfiguration();
		ISoftwareContext CreateSoftwareContext();
	}
}
