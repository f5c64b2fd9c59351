using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyRedundancyChecksum'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyRedundancyChecksum : IAutosarObject, IPersistencyRedundancyHandling
	{

		/// <summary>
		/// The getter method of property 'AlgorithmFamily'. Getter of generic implementation is sufficient.
		/// Type of getter System.String. 
		/// </summary>
		string AlgorithmFamily {get;set;}

		/// <summary>
		/// The getter method of property 'Length'. Getter of generic implementation is sufficient.
		/// Type of getter System.String. 
		/// </summary>
		string Length {get;set;}
	}
}
