using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The object reference proxy class 'PersistencyDeploymentObjectRef'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ObjRefProxy.tt.
	/// </summary>
	public interface IPersistencyDeploymentObjectRef : IAutosarObjectRef
	{

		/// <summary>
		/// Property for standard getter 'Dest'.
		/// Type of getter PersistencyDeploymentSubtypesEnum. 
		/// </summary>
		[GenericObjectRefClassProperty("Dest")]
		PersistencyDeploymentSubtypesEnum Dest {get;set;}

		/// <summary>
		/// Property for simple target getter 'Target'.
		/// </summary>
		[GenericObjectRefClassTargetPropertyAttribute]
		IPersistencyDeployment Target {get;set;}

		/// <summary>
		/// Object target getter. Precondition: 'Dest==PersistencyDeploymentSubtypesEnum.PERSISTENCY_FILE_STORAGE_TARGET'. This method will cast the base target 'Target' if possible or will return 'null'.
		/// </summary>
		[GenericObjectRefClassTargetPropertyAttribute(PersistencyDeploymentSubtypesEnum.PERSISTENCY_FILE_STORAGE)]
		IPersistencyFileStorage TargetAsPersistencyFileStorage {get;set;}

		/// <summary>
		/// Object target getter. Precondition: 'Dest==PersistencyDeploymentSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_TARGET'. This method will cast the base target 'Target' if possible or will return 'null'.
		/// </summary>
		[GenericObjectRefClassTargetPropertyAttribute(PersistencyDeploymentSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE)]
		IPersistencyKeyValueStorage TargetAsPersistencyKeyValueStorage {get;set;}

	}
}
