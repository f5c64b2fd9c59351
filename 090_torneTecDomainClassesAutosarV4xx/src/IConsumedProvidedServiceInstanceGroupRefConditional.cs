using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Group reference wrapped with a variation point.
	/// </summary>
	public interface IConsumedProvidedServiceInstanceGroupRefConditional : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint {
		
		/// <summary>
		/// Returns the value of the ConsumedProvidedServiceInstanceGroupRef item.
		/// </summary>
		IConsumedProvidedServiceInstanceGroupObjectRef ConsumedProvidedServiceInstanceGroupRef {
			get;
			
		}
		
	}
}
