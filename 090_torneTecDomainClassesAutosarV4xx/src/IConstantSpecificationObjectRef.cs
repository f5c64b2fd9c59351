using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a constant specification, holding both a target object and a Dest kind.
	/// </summary>
	public interface IConstantSpecificationObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef {
		
		/// <summary>
		/// Returns or sets the value of the Dest item.
		/// </summary>
		ConstantSpecificationSubtypesEnum Dest{
			get;
			set;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the Target item.
		/// </summary>
		IConstantSpecification Target {
			get;
			set;
		}
		
	}
}
