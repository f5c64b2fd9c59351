/*
 * Contract for a named tailoring entry tied to one traceable text constraint.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	public interface IConstraintTailoring : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISpecElementReference, ISpecElementScope, IRestrictionWithSeverity, IDataFormatElementReference, IDataFormatElementScope {
		
		/// <summary>
		/// Returns the value of the ConstraintRef item.
		/// </summary>
		ITraceableTextObjectRef ConstraintRef {
			// Only a getter is declared, so the reference's own members are edited; being
			// identifiable, entries can be found by shortName in IConstraintTailoringCollection.
			get;
			
		}
		
	}
}
