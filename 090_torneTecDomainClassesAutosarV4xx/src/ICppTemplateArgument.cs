/*
 * Declares one template argument of a C++ implementation data type, kept in its TemplateArguments
 * collection. It has get-only references to an allocator and to a template type, plus Category and
 * Inplace stored as strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICppTemplateArgument declaration

	/// <summary>
	/// AUTOSAR class ICppTemplateArgument
	/// </summary>
	public interface ICppTemplateArgument : IAutosarObject
	{
		#region interface members

		#region AllocatorRef attribute

		IAllocatorObjectRef AllocatorRef
		{
			get;
		}
		#endregion
		#region Category attribute

		string Category
		{
			get;
			set;
		}
		#endregion
		#region Inplace attribute

		string Inplace
		{
			get;
			set;
		}
		#endregion
		#region TemplateTypeRef attribute

		ICppImplementationDataTypeObjectRef TemplateTypeRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
