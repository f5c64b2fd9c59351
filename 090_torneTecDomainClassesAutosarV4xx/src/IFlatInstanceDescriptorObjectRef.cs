using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to reference a model element that is either directly or indirectly identifiable by a fully qualified path.
	/// </summary>
	public interface IFlatInstanceDescriptorObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Kind of descriptor the reference points at; keep it consistent with the type of Target.
		/// </summary>
		FlatInstanceDescriptorSubtypesEnum Dest
		{
			get;
			set;
		}

		/// <summary>
		/// References the model element that is either directly or indirectly identifiable by a fully qualified path. 
		/// </summary>
		IFlatInstanceDescriptor Target
		{
			// The referenced descriptor; its type should agree with Dest.
			get;
			set;
		}
	}

	/// <summary>
	/// This is the collection class for class IFlatInstanceDescriptorObjectRef.
	/// </summary>
	public interface IFlatInstanceDescriptorObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFlatInstanceDescriptorObjectRef>
	{
		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		IFlatInstanceDescriptorObjectRef AddNew();
		#endregion
	}
}
