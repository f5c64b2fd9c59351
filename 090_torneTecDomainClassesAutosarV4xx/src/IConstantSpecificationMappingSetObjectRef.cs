using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a mapping set, holding both a target object and a Dest kind.
	/// </summary>
	public interface IConstantSpecificationMappingSetObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef {
		
		/// <summary>
		/// Returns or sets the value of the Dest item.
		/// </summary>
		ConstantSpecificationMappingSetSubtypesEnum Dest{
			// Dest states the subtype kind of the referenced element.
			get;
			set;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the Target item.
		/// </summary>
		IConstantSpecificationMappingSet Target {
			get;
			set;
		}
		
	}
}
