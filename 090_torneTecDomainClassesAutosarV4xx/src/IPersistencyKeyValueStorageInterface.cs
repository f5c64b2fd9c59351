using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyKeyValueStorageInterface'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyKeyValueStorageInterface : IAutosarObject, IPersistencyInterface, GalroDorPackage_Element
	{

		/// <summary>
		/// The id (getter) of property 'DataElements'. This property has no explicit setter method. 
		/// </summary>
		IPersistencyDataElementCollection DataElements {get;}

		/// <summary>
		/// The id (getter) of property 'DataTypeForSerializationRefs'. This property has no explicit setter method. 
		/// </summary>
		IAbstractImplementationDataTypeObjectRefCollection DataTypeForSerializationRefs {get;}

		/// <summary>
		/// The getter method of property 'DataTypeMapping'. Getter of generic implementation is sufficient.
		/// Type of getter IPersistencyKeyValueDataTypeMapping. 
		/// </summary>
		IPersistencyKeyValueDataTypeMapping DataTypeMapping {get;set;}

		/// <summary>
		/// This type has been created since of the inner getters return interface type 'IPersistencyKeyValueDataTypeMapping'. This getter method of property 'DataTypeMapping' uses an explicit type conversion (casting to 'IPersistencyKeyValueDataTypeMapping') of the output object. That method will create and return an instance of type 'PersistencyKeyValueDataTypeMapping' if getter return NULL or an instance of not supported type.
		/// </summary>
		IPersistencyKeyValueDataTypeMapping CreateDataTypeMapping();
	}
}
