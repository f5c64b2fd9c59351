using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The object reference proxy class 'PersistencyDataElementObjectRef'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ObjRefProxy.tt.
	/// </summary>
	public interface IPersistencyDataElementObjectRef : IAutosarObjectRef
	{

		/// <summary>
		/// Property for standard getter 'Dest'.
		/// Type of getter PersistencyDataElementSubtypesEnum. 
		/// </summary>
		[GenericObjectRefClassProperty("Dest")]
		PersistencyDataElementSubtypesEnum Dest {get;set;}

		/// <summary>
		/// Property for simple target getter 'Target'.
		/// </summary>
		[GenericObjectRefClassTargetPropertyAttribute]
		IPersistencyDataElement Target {get;set;}

	}
}
