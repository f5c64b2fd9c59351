using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyPortPrototypeToDeploymentMapping'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyPortPrototypeToDeploymentMapping : IAutosarObject, IUploadableExclusivePackageElement
	{

		/// <summary>
		/// The getter method of property 'PortPrototypeIref'. Getter of generic implementation is sufficient.
		/// Type of getter IPortPrototypeInExecutableInstanceRef. 
		/// </summary>
		IPortPrototypeInExecutableInstanceRef PortPrototypeIref {get;set;}

		/// <summary>
		/// The id (getter) of property 'ProcessRef'. This property has no explicit setter method. 
		/// </summary>
		IProcessObjectRef ProcessRef {get;}

		/// <summary>
		/// This type has been created since of the inner getters return interface type 'IPortPrototypeInExecutableInstanceRef'. This getter method of property 'PortPrototypeIref' uses an explicit type conversion (casting to 'IPortPrototypeInExecutableInstanceRef') of the output object. That method will create and return an instance of type 'PortPrototypeInExecutableInstanceRef' if getter return NULL or an instance of not supported type.
		/// </summary>
		IPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref();
	}
}
