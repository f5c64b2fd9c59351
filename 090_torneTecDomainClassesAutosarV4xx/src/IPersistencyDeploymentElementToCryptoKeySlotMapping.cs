using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyDeploymentElementToCryptoKeySlotMapping'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyDeploymentElementToCryptoKeySlotMapping : IAutosarObject, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
	{

		/// <summary>
		/// The getter method of property 'CryptoAlgorithmString'. Getter of generic implementation is sufficient.
		/// Type of getter System.String. 
		/// </summary>
		string CryptoAlgorithmString {get;set;}

		/// <summary>
		/// The id (getter) of property 'CryptoKeySlotRef'. This property has no explicit setter method. 
		/// </summary>
		ICryptoKeySlotObjectRef CryptoKeySlotRef {get;}

		/// <summary>
		/// The getter method of property 'KeySlotUsage'. 
		/// Type of getter CryptoKeySlotUsageEnum. 
		/// </summary>
		CryptoKeySlotUsageEnum KeySlotUsage {get;set;}

		/// <summary>
		/// Presence flag for KeySlotUsage. CryptoKeySlotUsageEnum is a value type and always
		/// returns some member, so only this flag shows whether a usage was actually given for the
		/// mapping. Check it before reading KeySlotUsage.
		/// </summary>
		bool HasKeySlotUsage {get;set;}

		/// <summary>
		/// The id (getter) of property 'PersistencyDeploymentElementRef'. This property has no explicit setter method. 
		/// </summary>
		IPersistencyDeploymentElementObjectRef PersistencyDeploymentElementRef {get;}

		/// <summary>
		/// The getter method of property 'VerificationHash'. Getter of generic implementation is sufficient.
		/// Type of getter System.String. 
		/// </summary>
		string VerificationHash {get;set;}

	}
}
