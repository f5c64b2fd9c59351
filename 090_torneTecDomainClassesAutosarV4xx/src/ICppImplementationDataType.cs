/*
 * Declares a C++ implementation data type that can also be the target of a context-target
 * reference. Alongside header and emitter strings, it holds get-only collections of namespaces,
 * sub-elements and template arguments, plus a get-only reference to another C++ implementation
 * data type.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICppImplementationDataType declaration

	/// <summary>
	/// AUTOSAR class ICppImplementationDataType
	/// </summary>
	public interface ICppImplementationDataType : IAutosarObject, IIdentifiable, IAtpBlueprint, IAbstractImplementationDataType, ICppImplementationDataTypeContextTarget
	{
		#region interface members

		#region ArraySize attribute

		/// <summary>
		/// ArraySize can be assigned directly, or CreateArraySize can build the variation-point
		/// object that represents it.
		/// </summary>
		IPositiveIntegerValueVariationPoint ArraySize
		{
			get;
			set;
		}
		/// <summary>
		/// Creates the structure item which represents the ArraySize attribute.
		/// </summary>
		IPositiveIntegerValueVariationPoint CreateArraySize();
		#endregion
		#region HeaderFile attribute

		string HeaderFile
		{
			get;
			set;
		}
		#endregion
		#region Namespaces collection

		ISymbolPropsCollection Namespaces
		{
			get;
		}
		#endregion
		#region SubElements collection

		ICppImplementationDataTypeElementCollection SubElements
		{
			get;
		}
		#endregion
		#region TemplateArguments collection

		ICppTemplateArgumentCollection TemplateArguments
		{
			get;
		}
		#endregion
		#region TypeEmitter attribute

		string TypeEmitter
		{
			get;
			set;
		}
		#endregion
		#region TypeReferenceRef attribute

		/// <summary>
		/// This is the same reference type that element qualifiers and template arguments use for
		/// their type references.
		/// </summary>
		ICppImplementationDataTypeObjectRef TypeReferenceRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
