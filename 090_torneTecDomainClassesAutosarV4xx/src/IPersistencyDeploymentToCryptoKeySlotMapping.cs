using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyDeploymentToCryptoKeySlotMapping'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyDeploymentToCryptoKeySlotMapping : IAutosarObject, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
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
		/// Presence flag for KeySlotUsage on the deployment-level mapping, mirroring the
		/// element-level mapping. Read it before KeySlotUsage, because the enum alone cannot
		/// express "absent".
		/// </summary>
		bool HasKeySlotUsage {get;set;}

		/// <summary>
		/// The id (getter) of property 'PersistencyDeploymentRef'. This property has no explicit setter method. 
		/// </summary>
		IPersistencyDeploymentObjectRef PersistencyDeploymentRef {get;}

		/// <summary>
		/// The getter method of property 'VerificationHash'. Getter of generic implementation is sufficient.
		/// Type of getter System.String. 
		/// </summary>
		string VerificationHash {get;set;}

	}
}
