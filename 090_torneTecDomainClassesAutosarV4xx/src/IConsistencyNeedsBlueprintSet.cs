/*
 * Contract for a packageable element that owns a group of consistency-needs entries.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	public interface IConsistencyNeedsBlueprintSet : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element {
		
		/// <summary>
		/// Returns the value of the ConsistencyNeedss item.
		/// </summary>
		IConsistencyNeedsCollection ConsistencyNeedss {
			// Only a getter is declared, so entries are added through the returned collection's
			// AddNew or its shortName indexer, not by swapping the collection.
			get;
			
		}
		
	}
}
