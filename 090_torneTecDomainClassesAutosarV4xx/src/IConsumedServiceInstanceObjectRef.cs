using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a consumed service instance, with a Dest subtype kind.
	/// </summary>
	public interface IConsumedServiceInstanceObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef {
		
		/// <summary>
		/// Returns or sets the value of the Dest item.
		/// </summary>
		ConsumedServiceInstanceSubtypesEnum Dest{
			get;
			set;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the Target item.
		/// </summary>
		IConsumedServiceInstance Target {
			get;
			set;
		}
		
	}
}
