using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Named constant whose value is exactly one of the value-specification kinds typed below.
	/// </summary>
	public interface IConstantSpecification : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element {
		
		/// <summary>
		/// Returns or sets the value of the ValueSpec item.
		/// </summary>
		IConstantSpecification_ValueSpec ValueSpec {
			// General slot for the value. The typed properties below view that same slot as each
			// concrete kind.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ApplicationAssocMapValueSpecification item.
		/// </summary>
		IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ApplicationRuleBasedValueSpecification item.
		/// </summary>
		IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ApplicationValueSpecification item.
		/// </summary>
		IApplicationValueSpecification ApplicationValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ArrayValueSpecification item.
		/// </summary>
		IArrayValueSpecification ArrayValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the CompositeRuleBasedValueSpecification item.
		/// </summary>
		ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ConstantReference item.
		/// </summary>
		IConstantReference ConstantReference {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the NotAvailableValueSpecification item.
		/// </summary>
		INotAvailableValueSpecification NotAvailableValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the NumericalRuleBasedValueSpecification item.
		/// </summary>
		INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the NumericalValueSpecification item.
		/// </summary>
		INumericalValueSpecification NumericalValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the RecordValueSpecification item.
		/// </summary>
		IRecordValueSpecification RecordValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ReferenceValueSpecification item.
		/// </summary>
		IReferenceValueSpecification ReferenceValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the TextValueSpecification item.
		/// </summary>
		ITextValueSpecification TextValueSpecification {
			get;
			set;
		}
		
		/// <summary>
		/// Create a new instance of the ApplicationAssocMapValueSpecification object.
		/// </summary>
		IApplicationAssocMapValueSpecification CreateValueSpecAsApplicationAssocMapValueSpecification();
		
		/// <summary>
		/// Create a new instance of the ApplicationRuleBasedValueSpecification object.
		/// </summary>
		IApplicationRuleBasedValueSpecification CreateValueSpecAsApplicationRuleBasedValueSpecification();
		
		/// <summary>
		/// Create a new instance of the ApplicationValueSpecification object.
		/// </summary>
		IApplicationValueSpecification CreateValueSpecAsApplicationValueSpecification();
		
		/// <summary>
		/// Create a new instance of the ArrayValueSpecification object.
		/// </summary>
		IArrayValueSpecification CreateValueSpecAsArrayValueSpecification();
		
		/// <summary>
		/// Create a new instance of the CompositeRuleBasedValueSpecification object.
		/// </summary>
		ICompositeRuleBasedValueSpecification CreateValueSpecAsCompositeRuleBasedValueSpecification();
		
		/// <summary>
		/// Create a new instance of the ConstantReference object.
		/// </summary>
		IConstantReference CreateValueSpecAsConstantReference();
		
		/// <summary>
		/// Create a new instance of the NotAvailableValueSpecification object.
		/// </summary>
		INotAvailableValueSpecification CreateValueSpecAsNotAvailableValueSpecification();
		
		/// <summary>
		/// Create a new instance of the NumericalRuleBasedValueSpecification object.
		/// </summary>
		INumericalRuleBasedValueSpecification CreateValueSpecAsNumericalRuleBasedValueSpecification();
		
		/// <summary>
		/// Create a new instance of the NumericalValueSpecification object.
		/// </summary>
		INumericalValueSpecification CreateValueSpecAsNumericalValueSpecification();
		
		/// <summary>
		/// Create a new instance of the RecordValueSpecification object.
		/// </summary>
		IRecordValueSpecification CreateValueSpecAsRecordValueSpecification();
		
		/// <summary>
		/// Create a new instance of the ReferenceValueSpecification object.
		/// </summary>
		IReferenceValueSpecification CreateValueSpecAsReferenceValueSpecification();
		
		/// <summary>
		/// Create a new instance of the TextValueSpecification object.
		/// </summary>
		ITextValueSpecification CreateValueSpecAsTextValueSpecification();
		
	}
}
