using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AdaptivePlatformServiceInstanceObjectRef model element.
	/// </summary>
	public interface IAdaptivePlatformServiceInstanceObjectRef : IAutosarObjectRef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Dest attribute.
		/// </summary>
		AdaptivePlatformServiceInstanceSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the referenced target element.
		/// </summary>
		IAdaptivePlatformServiceInstance Target { get; set; }
		/// <summary>
		/// Gets or sets the target as IDdsProvidedServiceInstance.
		/// </summary>
		IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance { get; set; }
		/// <summary>
		/// Gets or sets the target as IDdsRequiredServiceInstance.
		/// </summary>
		IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance { get; set; }
		/// <summary>
		/// Gets or sets the target as IProvidedSomeipServiceInstance.
		/// </summary>
		IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance { get; set; }
		/// <summary>
		/// Gets or sets the target as IProvidedUserDefinedServiceInstance.
		/// </summary>
		IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance { get; set; }
		/// <summary>
		/// Gets or sets the target as IRequiredSomeipServiceInstance.
		/// </summary>
		IRequiredSomeipServiceInstance TargetAsRequiredSomeipServiceInstance { get; set; }
		/// <summary>
		/// Gets or sets the target as IRequiredUserDefinedServiceInstance.
		/// </summary>
		IRequiredUserDefinedServiceInstance TargetAsRequiredUserDefinedServiceInstance { get; set; }
		#endregion
	}
}
