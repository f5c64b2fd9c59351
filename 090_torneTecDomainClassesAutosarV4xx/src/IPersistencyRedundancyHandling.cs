using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyRedundancyHandling'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyRedundancyHandling : IAutosarObject
	{

		/// <summary>
		/// The getter method of property 'Scope'. 
		/// Type of getter PersistencyRedundancyHandlingScopeEnum. 
		/// </summary>
		PersistencyRedundancyHandlingScopeEnum Scope {get;set;}

		/// <summary>
		/// Presence flag for Scope. PersistencyRedundancyHandlingScopeEnum is a value type, so this
		/// flag is the only way to tell an unspecified scope from one set to its default member. It
		/// is inherited by every redundancy handling kind.
		/// </summary>
		bool HasScope {get;set;}
	}
}
