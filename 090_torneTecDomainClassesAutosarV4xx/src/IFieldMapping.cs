using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to describe the mapping of a Field to its derived notification DataElement and Operations.
	/// </summary>
	public interface IFieldMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject
	{
		#region General

		/// <summary>
		/// Reference to the Field that is mapped.
		/// </summary>
		IFieldObjectRef FieldRef
		{
			// Get-only, so the reference object is owned by the mapping; assign its Target to
			// change which field is meant.
			get;
		}

		/// <summary>
		/// Reference to the ClientServerOperation that realized the Getter functionality.
		/// This Getter Operation has no arguments and returns the value of the Field stored in the ECU.
		/// </summary>
		IClientServerOperationObjectRef GetterOperationRef
		{
			// Get-only reference; change which operation is meant through its Target.
			get;
		}

		/// <summary>
		/// Reference to the DataElement that realizes the event-based notification for this Field.
		/// </summary>
		IVariableDataPrototypeObjectRef NotifierDataElementRef
		{
			// Get-only reference to the notifier data element.
			get;
		}

		/// <summary>
		/// Reference to the ClientServerOperation that realized the (possibly validating) Setter functionality.
		/// This Setter Operation has a single arugment to pass the new vlaue back to the server.
		/// </summary>
		IClientServerOperationObjectRef SetterOperationRef
		{
			// Get-only reference to the setter operation.
			get;
		}
		#endregion
	}

	/// <summary>
	/// This is the collection class for class IFieldMapping.
	/// </summary>
	public interface IFieldMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFieldMapping>
	{
		/// <summary>
		/// Returns the element with the specified name.
		/// </summary>
		/// <param name="shortName">ShortName of the element to retrieve.</param>
		/// <returns>The element of null if no element with the specified name is found.</returns>
		IFieldMapping this[string shortName]
		{
			// The setter replaces the mapping stored under the given short name.
			get;
			set;
		}

		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		/// <param name="shortName">ShortName of the new element.</param>
		IFieldMapping AddNew(
			string shortName = null);
		#endregion
	}
}
