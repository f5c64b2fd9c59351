using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to reference a model element that is either directly or indirectly identifiable by a fully qualified path.
	/// </summary>
	public interface IFieldObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Kind of field the reference points at; keep it consistent with the type of Target.
		/// </summary>
		FieldSubtypesEnum Dest
		{
			get;
			set;
		}

		/// <summary>
		/// References the model element that is either directly or indirectly identifiable by a fully qualified path. 
		/// </summary>
		IField Target
		{
			// The referenced field; its type should agree with Dest.
			get;
			set;
		}
	}

	/// <summary>
	/// This is the collection class for class IFieldObjectRef.
	/// </summary>
	public interface IFieldObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFieldObjectRef>
	{
		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		IFieldObjectRef AddNew();
		#endregion
	}
}
