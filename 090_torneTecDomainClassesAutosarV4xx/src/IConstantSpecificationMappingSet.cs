/*
 * Contract for a packageable element that groups constant-specification mappings.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	public interface IConstantSpecificationMappingSet : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element {
		
		/// <summary>
		/// Returns the value of the Mappings item.
		/// </summary>
		IConstantSpecificationMappingCollection Mappings {
			// Only a getter is declared: mappings are appended with the collection's parameterless
			// AddNew, then filled through ApplConstantRef and ImplConstantRef.
			get;
			
		}
		
	}
}
