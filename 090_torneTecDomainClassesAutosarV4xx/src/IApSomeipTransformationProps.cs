using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApSomeipTransformationProps model element.
	/// </summary>
	public interface IApSomeipTransformationProps : ITransformationProps, ITransformationPropsSet_TransformationProps
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Alignment attribute.
		/// </summary>
		string Alignment { get; set; }
		/// <summary>
		/// Gets or sets the ByteOrder attribute.
		/// </summary>
		ByteOrderEnum ByteOrder { get; set; }
		/// <summary>
		/// Gets or sets whether the ByteOrder attribute is set.
		/// </summary>
		bool HasByteOrder { get; set; }
		/// <summary>
		/// Gets or sets the ImplementsLegacyStringSerialization attribute.
		/// </summary>
		string ImplementsLegacyStringSerialization { get; set; }
		/// <summary>
		/// Gets or sets the IsDynamicLengthFieldSize attribute.
		/// </summary>
		string IsDynamicLengthFieldSize { get; set; }
		/// <summary>
		/// Gets or sets the SessionHandling attribute.
		/// </summary>
		SomeipTransformerSessionHandlingEnum SessionHandling { get; set; }
		/// <summary>
		/// Gets or sets whether the SessionHandling attribute is set.
		/// </summary>
		bool HasSessionHandling { get; set; }
		/// <summary>
		/// Gets or sets the SizeOfArrayLengthField attribute.
		/// </summary>
		string SizeOfArrayLengthField { get; set; }
		/// <summary>
		/// Gets or sets the SizeOfStringLengthField attribute.
		/// </summary>
		string SizeOfStringLengthField { get; set; }
		/// <summary>
		/// Gets or sets the SizeOfStructLengthField attribute.
		/// </summary>
		string SizeOfStructLengthField { get; set; }
		/// <summary>
		/// Gets or sets the SizeOfUnionLengthField attribute.
		/// </summary>
		string SizeOfUnionLengthField { get; set; }
		/// <summary>
		/// Gets or sets the SizeOfUnionTypeSelectorField attribute.
		/// </summary>
		string SizeOfUnionTypeSelectorField { get; set; }
		/// <summary>
		/// Gets or sets the StringEncoding attribute.
		/// </summary>
		string StringEncoding { get; set; }
		#endregion
	}
}
