using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyDeploymentUri'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyDeploymentUri : IAutosarObject
	{

		/// <summary>
		/// The getter method of property 'Uri'. Getter of generic implementation is sufficient.
		/// Type of getter System.String. 
		/// </summary>
		string Uri {get;set;}
	}
}
