/*
 * Declares a coupling port's propagation delay, a Double paired with its Has flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeCouplingPortProps: IAutosarObject
	{
		Double PropagationDelay{ get; set; } 
		Boolean HasPropagationDelay{ get; set; } 
	}
}
