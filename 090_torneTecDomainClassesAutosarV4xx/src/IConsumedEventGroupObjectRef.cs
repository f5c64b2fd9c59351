using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a consumed event group, with a Dest subtype kind.
	/// </summary>
	public interface IConsumedEventGroupObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef {
		
		/// <summary>
		/// Returns or sets the value of the Dest item.
		/// </summary>
		ConsumedEventGroupSubtypesEnum Dest{
			get;
			set;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the Target item.
		/// </summary>
		IConsumedEventGroup Target {
			get;
			set;
		}
		
	}
}
