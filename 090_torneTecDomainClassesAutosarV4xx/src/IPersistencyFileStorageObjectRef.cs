using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The object reference proxy class 'PersistencyFileStorageObjectRef'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ObjRefProxy.tt.
	/// </summary>
	public interface IPersistencyFileStorageObjectRef : IAutosarObjectRef
	{

		/// <summary>
		/// Property for standard getter 'Dest'.
		/// Type of getter PersistencyFileStorageSubtypesEnum. 
		/// </summary>
		[GenericObjectRefClassProperty("Dest")]
		PersistencyFileStorageSubtypesEnum Dest {get;set;}

		/// <summary>
		/// Property for simple target getter 'Target'.
		/// </summary>
		[GenericObjectRefClassTargetPropertyAttribute]
		IPersistencyFileStorage Target {get;set;}
	}
}
