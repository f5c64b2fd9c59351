using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyKeyValueDataTypeMapping'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyKeyValueDataTypeMapping : IAutosarObject, IDescribable
	{

		/// <summary>
		/// The id (getter) of property 'CurrentDataTypeRef'. This property has no explicit setter method. 
		/// </summary>
		IAutosarDataTypeObjectRef CurrentDataTypeRef {get;}

		/// <summary>
		/// The getter method of property 'PreviousContractVersion'. Getter of generic implementation is sufficient.
		/// Type of getter System.String. 
		/// </summary>
		string PreviousContractVersion {get;set;}

		/// <summary>
		/// The id (getter) of property 'PreviousDataTypeRef'. This property has no explicit setter method. 
		/// </summary>
		IAutosarDataTypeObjectRef PreviousDataTypeRef {get;}

		/// <summary>
		/// The getter method of property 'PreviousExecutableVersion'. Getter of generic implementation is sufficient.
		/// Type of getter System.String. 
		/// </summary>
		string PreviousExecutableVersion {get;set;}
	}
}
