using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The object reference proxy class 'PersistencyDeploymentElementObjectRef'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ObjRefProxy.tt.
	/// </summary>
	public interface IPersistencyDeploymentElementObjectRef : IAutosarObjectRef
	{

		/// <summary>
		/// Property for standard getter 'Dest'.
		/// Type of getter PersistencyDeploymentElementSubtypesEnum. 
		/// </summary>
		[GenericObjectRefClassProperty("Dest")]
		PersistencyDeploymentElementSubtypesEnum Dest {get;set;}

		/// <summary>
		/// Property for simple target getter 'Target'.
		/// </summary>
		[GenericObjectRefClassTargetPropertyAttribute]
		IPersistencyDeploymentElement Target {get;set;}

		/// <summary>
		/// Object target getter. Precondition: '!(this is IPersistencyDeploymentElementTarget)' and 'Dest==PersistencyDeploymentElementSubtypesEnum.PERSISTENCY_FILE_TARGET'. This method will cast the base target 'Target' if possible or will return 'null'.
		/// </summary>
		[GenericObjectRefClassTargetPropertyAttribute(PersistencyDeploymentElementSubtypesEnum.PERSISTENCY_FILE)]
		IPersistencyFile TargetAsPersistencyFile {get;set;}

		/// <summary>
		/// Object target getter. Precondition: '!(this is IPersistencyDeploymentElementTarget)' and 'Dest==PersistencyDeploymentElementSubtypesEnum.PERSISTENCY_KEY_VALUE_PAIR_TARGET'. This method will cast the base target 'Target' if possible or will return 'null'.
		/// </summary>
		[GenericObjectRefClassTargetPropertyAttribute(PersistencyDeploymentElementSubtypesEnum.PERSISTENCY_KEY_VALUE_PAIR)]
		IPersistencyKeyValuePair TargetAsPersistencyKeyValuePair {get;set;}

	}
}
