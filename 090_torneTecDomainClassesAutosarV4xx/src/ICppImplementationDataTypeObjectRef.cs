/*
 * Declares a reference to a C++ implementation data type, used by data types, element qualifiers
 * and template arguments. Dest carries a subtype enum, Target uses the general interface, and two
 * more properties are typed by the custom and standard C++ data type interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICppImplementationDataTypeObjectRef declaration

	/// <summary>
	/// AUTOSAR class ICppImplementationDataTypeObjectRef
	/// </summary>
	public interface ICppImplementationDataTypeObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{
		#region interface members

		#region Dest attribute

		CppImplementationDataTypeSubtypesEnum Dest
		{
			get;
			set;
		}
		#endregion
		#region Target attribute

		ICppImplementationDataType Target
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
}
