using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyDeploymentElement'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyDeploymentElement : IAutosarObject, IIdentifiable
	{

		/// <summary>
		/// The getter method of property 'UpdateStrategy'. 
		/// Type of getter PersistencyElementLevelUpdateStrategyEnum. 
		/// </summary>
		PersistencyElementLevelUpdateStrategyEnum UpdateStrategy {get;set;}

		/// <summary>
		/// Presence flag for the element-level UpdateStrategy. Because
		/// PersistencyElementLevelUpdateStrategyEnum is a value type, its default member is
		/// indistinguishable from "not specified" without this flag. Keep it consistent with
		/// UpdateStrategy when setting or clearing.
		/// </summary>
		bool HasUpdateStrategy {get;set;}
	}
}
