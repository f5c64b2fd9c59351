using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyKeyValueStorage'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyKeyValueStorage : IAutosarObject, IPersistencyDeployment, GalroDorPackage_Element
	{

		/// <summary>
		/// The id (getter) of property 'KeyValuePairs'. This property has no explicit setter method. 
		/// </summary>
		IPersistencyKeyValuePairCollection KeyValuePairs {get;}
	}
}
