/*
 * Declares the qualifier an implementation data type element keeps in TypeReference, pairing an
 * Inplace flag stored as a string with a get-only reference to a C++ implementation data type.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICppImplementationDataTypeElementQualifier declaration

	/// <summary>
	/// AUTOSAR class ICppImplementationDataTypeElementQualifier
	/// </summary>
	public interface ICppImplementationDataTypeElementQualifier : IAutosarObject
	{
		#region interface members

		#region Inplace attribute

		string Inplace
		{
			get;
			set;
		}
		#endregion
		#region TypeReferenceRef attribute

		ICppImplementationDataTypeObjectRef TypeReferenceRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
