using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICppImplementationDataTypeElement declaration

	/// <summary>
	/// AUTOSAR class ICppImplementationDataTypeElement
	/// </summary>
	public interface ICppImplementationDataTypeElement : IAutosarObject, IIdentifiable, IAbstractImplementationDataTypeElement, ICppImplementationDataTypeContextTarget
	{
		#region interface members

		#region IsOptional attribute

		/// <summary>
		/// A string rather than a bool, so the raw model text is kept as is.
		/// </summary>
		string IsOptional
		{
			get;
			set;
		}
		#endregion
		#region SwDataDefProps attribute

		/// <summary>
		/// It may be null until CreateSwDataDefProps builds it or a value is assigned.
		/// </summary>
		ISwDataDefProps SwDataDefProps
		{
			get;
			set;
		}
		/// <summary>
		/// Creates the structure item which represents the SwDataDefProps attribute.
		/// </summary>
		ISwDataDefProps CreateSwDataDefProps();
		#endregion
		#region TypeReference attribute

		/// <summary>
		/// It may be null until CreateTypeReference builds it; the qualifier holds the type
		/// reference and the Inplace flag.
		/// </summary>
		ICppImplementationDataTypeElementQualifier TypeReference
		{
			get;
			set;
		}
		/// <summary>
		/// Creates the structure item which represents the TypeReference attribute.
		/// </summary>
		ICppImplementationDataTypeElementQualifier CreateTypeReference();
		#endregion
		#endregion
	}
	#endregion

	#region class ICppImplementationDataTypeElementCollection declaration

	/// <summary>
	/// Collection interface to bundle elements of type <see cref="ICppImplementationDataTypeElement"/>.
	/// </summary>
	public interface ICppImplementationDataTypeElementCollection : IAutosarObjectCollection<ICppImplementationDataTypeElement>
	{
		#region indexer

		/// <summary>
		/// Gets or sets the element with the given short name.
		/// </summary>
		/// <param name="shortName">The ShortName of the element</param>
		ICppImplementationDataTypeElement this[string shortName]
		{
			// Lookup is by ShortName, so element names should be unique within one data type.
			get;
			set;
		}
		#endregion

		#region member methods

		/// <summary>
		/// Create and add new element of type <see cref="ICppImplementationDataTypeElement"/> to this collection and sets the predefined property values.
		/// </summary>
		/// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
		ICppImplementationDataTypeElement AddNew(string shortName = null);
		#endregion
	}
	#endregion
}
