using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Group that lists consumed and provided service instances through conditional references.
	/// </summary>
	public interface IConsumedProvidedServiceInstanceGroup : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorPackage_Element {
		
		/// <summary>
		/// Returns the value of the ConsumedServiceInstances item.
		/// </summary>
		IConsumedServiceInstanceRefConditionalCollection ConsumedServiceInstances {
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the ProvidedServiceInstances item.
		/// </summary>
		IProvidedServiceInstanceRefConditionalCollection ProvidedServiceInstances {
			get;
			
		}
		
	}
}
