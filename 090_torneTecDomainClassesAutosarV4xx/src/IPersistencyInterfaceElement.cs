using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyInterfaceElement'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyInterfaceElement : IAutosarObject, IIdentifiable
	{

		/// <summary>
		/// The getter method of property 'UpdateStrategy'. 
		/// Type of getter PersistencyElementLevelUpdateStrategyEnum. 
		/// </summary>
		PersistencyElementLevelUpdateStrategyEnum UpdateStrategy {get;set;}

		/// <summary>
		/// Presence flag for the element-level UpdateStrategy of an interface element. It uses the
		/// same enum type as the deployment element. Without it, the enum's default member would be
		/// read as an explicit choice.
		/// </summary>
		bool HasUpdateStrategy {get;set;}
	}
}
