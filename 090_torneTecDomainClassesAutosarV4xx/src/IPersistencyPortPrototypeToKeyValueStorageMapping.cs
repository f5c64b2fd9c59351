using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyPortPrototypeToKeyValueStorageMapping'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyPortPrototypeToKeyValueStorageMapping : IAutosarObject, IPersistencyPortPrototypeToDeploymentMapping, GalroDorPackage_Element
	{

		/// <summary>
		/// The id (getter) of property 'KeyValueStorageRef'. This property has no explicit setter method. 
		/// </summary>
		IPersistencyKeyValueStorageObjectRef KeyValueStorageRef {get;}
	}
}
