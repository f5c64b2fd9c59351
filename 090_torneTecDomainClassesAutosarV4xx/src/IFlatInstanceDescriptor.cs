using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Descriptor for a element that is located somewhere along the hierarchy of a referenced component or composition. The individual FlatInstanceDescriptor elements in the collection describe the complete flattened instance tree of the (hierarchical) component or composition that is referenced via the FlatMap.
	/// </summary>
	public interface IFlatInstanceDescriptor : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IHasVariationPoint
	{
		#region General

		/// <summary>
		/// Semantic role of instance dependent on the referencing design element.
		/// e.g. if referred to by a functional cluster the Identifiers are: functional cluster ECU ECU-system-class.
		/// </summary>
		IIdentifier Role
		{
			// Role is an identifier whose meaning depends on which design element refers to the
			// descriptor.
			get;
			set;
		}

		IRtePluginProps RtePluginProps
		{
			get;
			set;
		}

		ISwDataDefProps SwDataDefProps
		{
			get;
			set;
		}

		/// <summary>
		/// Instance reference into the upstream model, paired with the ECU extract reference below.
		/// </summary>
		IAnyInstanceRef UpstreamReferenceIref
		{
			get;
			set;
		}

		/// <summary>
		/// Instance reference to the same element within the ECU extract.
		/// </summary>
		IAnyInstanceRef EcuExtractReferenceIref
		{
			get;
			set;
		}
		#endregion

		#region Create... methods

		/// <summary>
		/// Each Create method builds a new child for the matching property.
		/// </summary>
		IIdentifier CreateRole();

		IRtePluginProps CreateRtePluginProps();

		ISwDataDefProps CreateSwDataDefProps();

		IAnyInstanceRef CreateUpstreamReferenceIref();

		IAnyInstanceRef CreateEcuExtractReferenceIref();
		#endregion
	}

	/// <summary>
	/// Collection of torneTec.DomainClasses.Autosar.V4xx.IFlatInstanceDescriptor.
	/// </summary>
	public interface IFlatInstanceDescriptorCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFlatInstanceDescriptor>
	{
		/// <summary>
		/// Returns the element with the specified name.
		/// </summary>
		/// <param name="shortName">ShortName of the element to retrieve.</param>
		/// <returns>The element of null if no element with the specified name is found.</returns>
		IFlatInstanceDescriptor this[string shortName]
		{
			get;
			// The setter replaces the descriptor stored under the given short name.
			set;
		}

		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		/// <param name="shortName">ShortName of the new element.</param>
		IFlatInstanceDescriptor AddNew(
			string shortName = null);
		#endregion
	}
}
