using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICppImplementationDataTypeContextTargetObjectRef declaration

	/// <summary>
	/// AUTOSAR class ICppImplementationDataTypeContextTargetObjectRef
	/// </summary>
	public interface ICppImplementationDataTypeContextTargetObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{
		#region interface members

		#region Dest attribute

		/// <summary>
		/// Dest tells which subtype is meant: a data type element, a custom type or a standard
		/// type.
		/// </summary>
		CppImplementationDataTypeContextTargetSubtypesEnum Dest
		{
			get;
			set;
		}
		#endregion
		#region Target attribute

		/// <summary>
		/// Target and the TargetAs properties are views of one reference, each narrowed to one
		/// subtype.
		/// </summary>
		ICppImplementationDataTypeContextTarget Target
		{
			get;
			set;
		}
		#endregion
		#region TargetAsCppImplementationDataTypeElement attribute

		ICppImplementationDataTypeElement TargetAsCppImplementationDataTypeElement
		{
			get;
			set;
		}
		#endregion
		#region TargetAsCustomCppImplementationDataType attribute

		ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
		{
			get;
			set;
		}
		#endregion
		#region TargetAsStdCppImplementationDataType attribute

		IStdCppImplementationDataType TargetAsStdCppImplementationDataType
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion

	#region class ICppImplementationDataTypeContextTargetObjectRefCollection declaration

	/// <summary>
	/// Collection interface to bundle elements of type <see cref="ICppImplementationDataTypeContextTargetObjectRef"/>.
	/// </summary>
	public interface ICppImplementationDataTypeContextTargetObjectRefCollection : IAutosarObjectCollection<ICppImplementationDataTypeContextTargetObjectRef>
	{
		#region member methods

		/// <summary>
		/// Create and add new element of type <see cref="ICppImplementationDataTypeContextTargetObjectRef"/> to this collection and sets the predefined property values.
		/// </summary>
		ICppImplementationDataTypeContextTargetObjectRef AddNew();
		#endregion
	}
	#endregion
}
