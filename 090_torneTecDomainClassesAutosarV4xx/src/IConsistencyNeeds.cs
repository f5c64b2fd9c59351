using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Consistency needs, stored as four group collections: coherency required or not for
	/// data-prototype groups, and stability required or not for runnable-entity groups.
	/// </summary>
	public interface IConsistencyNeeds : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IAtpBlueprintable, IHasVariationPoint {
		
		/// <summary>
		/// Returns the value of the DpgDoesNotRequireCoherencys item.
		/// </summary>
		IDataPrototypeGroupCollection DpgDoesNotRequireCoherencys {
			// Read-only collection; edit its contents rather than replacing it.
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the DpgRequiresCoherencys item.
		/// </summary>
		IDataPrototypeGroupCollection DpgRequiresCoherencys {
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the RegDoesNotRequireStabilitys item.
		/// </summary>
		IRunnableEntityGroupCollection RegDoesNotRequireStabilitys {
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the RegRequiresStabilitys item.
		/// </summary>
		IRunnableEntityGroupCollection RegRequiresStabilitys {
			get;
			
		}
		
	}
}
