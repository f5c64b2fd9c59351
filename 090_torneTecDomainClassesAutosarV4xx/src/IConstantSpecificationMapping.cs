using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Mapping from an application-level constant to an implementation-level constant.
	/// </summary>
	public interface IConstantSpecificationMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat {
		
		/// <summary>
		/// Returns the value of the ApplConstantRef item.
		/// </summary>
		IConstantSpecificationObjectRef ApplConstantRef {
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the ImplConstantRef item.
		/// </summary>
		IConstantSpecificationObjectRef ImplConstantRef {
			get;
			
		}
		
	}
}
