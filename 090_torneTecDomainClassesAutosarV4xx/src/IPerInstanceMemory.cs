using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PerInstanceMemory
	/// </summary>
	public partial interface IPerInstanceMemory : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
	{
		/// <summary>
		/// Gets or sets the attribute InitValue
		/// </summary>
		string InitValue { get; set; }

		/// <summary>
		/// Gets or sets the attribute SwDataDefProps
		/// </summary>
		ISwDataDefProps SwDataDefProps { get; set; }

		/// <summary>
		/// Gets or sets the attribute Type
		/// </summary>
		ICIdentifier Type { get; set; }

		/// <summary>
		/// Gets or sets the attribute TypeDefinition
		/// </summary>
		string TypeDefinition { get; set; }

		/// <summary>
		/// Creates the SwDataDefProps attribute
		/// </summary>
		ISwDataDefProps CreateSwDataDefProps();

		/// <summary>
		/// Creates the Type attribute
		/// </summary>
		ICIdentifier CreateType();

	}
}
