/*
 * Holds three free-form String values describing the processor setup.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IHardwareConfiguration: IAutosarObject
	{
		String AdditionalInformation{ get; set; } 

		String ProcessorMode{ get; set; } 

		String ProcessorSpeed{ get; set; } 
	}
}
