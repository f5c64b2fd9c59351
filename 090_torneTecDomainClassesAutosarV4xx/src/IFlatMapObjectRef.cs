using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to reference a model element that is either directly or indirectly identifiable by a fully qualified path.
	/// </summary>
	public interface IFlatMapObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Kind of flat map the reference points at; keep it consistent with the type of Target.
		/// </summary>
		FlatMapSubtypesEnum Dest
		{
			get;
			set;
		}

		/// <summary>
		/// References the model element that is either directly or indirectly identifiable by a fully qualified path. 
		/// </summary>
		IFlatMap Target
		{
			// The referenced flat map; its type should agree with Dest.
			get;
			set;
		}
	}
}
