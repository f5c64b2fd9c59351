using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Consumed-instance reference wrapped with a variation point.
	/// </summary>
	public interface IConsumedServiceInstanceRefConditional : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint {
		
		/// <summary>
		/// Returns the value of the ConsumedServiceInstanceRef item.
		/// </summary>
		IConsumedServiceInstanceObjectRef ConsumedServiceInstanceRef {
			get;
			
		}
		
	}
}
