using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyFileStorageInterface'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyFileStorageInterface : IAutosarObject, IPersistencyInterface, GalroDorPackage_Element
	{

		/// <summary>
		/// The id (getter) of property 'FileElements'. This property has no explicit setter method. 
		/// </summary>
		IPersistencyFileElementCollection FileElements {get;}

		/// <summary>
		/// The getter method of property 'MaxNumberOfFiles'. Getter of generic implementation is sufficient.
		/// Type of getter System.String. 
		/// </summary>
		string MaxNumberOfFiles {get;set;}
	}
}
