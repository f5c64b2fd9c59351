using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyDeploymentToDltLogSinkMapping'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyDeploymentToDltLogSinkMapping : IAutosarObject, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
	{

		/// <summary>
		/// The id (getter) of property 'DltContextRef'. This property has no explicit setter method. 
		/// </summary>
		IDltContextObjectRef DltContextRef {get;}

		/// <summary>
		/// The id (getter) of property 'LogSinkRef'. This property has no explicit setter method. 
		/// </summary>
		IDltLogSinkObjectRef LogSinkRef {get;}

		/// <summary>
		/// The id (getter) of property 'PersistencyDeploymentRef'. This property has no explicit setter method. 
		/// </summary>
		IPersistencyDeploymentObjectRef PersistencyDeploymentRef {get;}
	}
}
