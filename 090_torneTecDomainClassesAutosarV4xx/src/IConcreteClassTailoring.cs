using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Tailoring element with scope and validation-root settings. ValidationRoot is held both as
	/// text and as a boolean, and nothing in this interface ties the two together.
	/// </summary>
	public interface IConcreteClassTailoring : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISpecElementReference, ISpecElementScope, IClassTailoring, IDataFormatElementReference, IDataFormatElementScope, IAggregationTailoring_TypeTailoring, IReferenceTailoring_TypeTailoring, IDataFormatTailoring_ClassTailoring {
		
		/// <summary>
		/// Returns or sets the value of the InScopeAsBoolean item.
		/// </summary>
		bool InScopeAsBoolean {
			// Getter for the boolean form of the in-scope setting.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ValidationRootAsBoolean item.
		/// </summary>
		bool ValidationRootAsBoolean {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ValidationRoot item.
		/// </summary>
		string ValidationRoot {
			// Text form of the validation-root setting, kept beside ValidationRootAsBoolean.
			get;
			set;
		}
		
	}
}
