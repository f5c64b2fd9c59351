using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a service-instance group, with a Dest subtype kind.
	/// </summary>
	public interface IConsumedProvidedServiceInstanceGroupObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef {
		
		/// <summary>
		/// Returns or sets the value of the Dest item.
		/// </summary>
		ConsumedProvidedServiceInstanceGroupSubtypesEnum Dest{
			get;
			set;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the Target item.
		/// </summary>
		IConsumedProvidedServiceInstanceGroup Target {
			get;
			set;
		}
		
	}
}
