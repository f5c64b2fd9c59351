using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to describe the mapping of a Field to its derived notification DataElement and Operations.
	/// </summary>
	public interface IFireAndForgetMethodMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject
	{
		#region General

		/// <summary>
		/// Reference to the DataElement that holds the data to be sent via the Trigger within the Fire and Forget call.
		/// </summary>
		IVariableDataPrototypeObjectRef DataElementRef
		{
			// Get-only reference to the data element that holds the payload.
			get;
		}

		/// <summary>
		/// Reference to the ClientServerOperation that realizes the Method's functionality.
		/// </summary>
		IClientServerOperationObjectRef MethodRef
		{
			// Get-only reference to the operation that realizes the method.
			get;
		}

		/// <summary>
		/// Reference to the Trigger that is sent.
		/// </summary>
		ITriggerObjectRef TriggerRef
		{
			// Get-only reference to the trigger that is sent.
			get;
		}
		#endregion
	}

	/// <summary>
	/// This is the collection class for class IFireAndForgetMethodMapping.
	/// </summary>
	public interface IFireAndForgetMethodMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFireAndForgetMethodMapping>
	{
		/// <summary>
		/// Returns the element with the specified name.
		/// </summary>
		/// <param name="shortName">ShortName of the element to retrieve.</param>
		/// <returns>The element of null if no element with the specified name is found.</returns>
		IFireAndForgetMethodMapping this[string shortName]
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
		IFireAndForgetMethodMapping AddNew(
			string shortName = null);
		#endregion
	}
}
