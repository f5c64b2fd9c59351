using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AdaptivePlatformServiceInstance model element.
	/// </summary>
	public interface IAdaptivePlatformServiceInstance : IPackageableElement
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement
	{
		#region Properties
		/// <summary>
		/// Gets the E2EEventProtectionProps elements.
		/// </summary>
		IEnd2EndEventProtectionPropsCollection E2EEventProtectionPropss { get; }
		/// <summary>
		/// Gets the E2EMethodProtectionProps elements.
		/// </summary>
		IEnd2EndMethodProtectionPropsCollection E2EMethodProtectionPropss { get; }
		/// <summary>
		/// Gets the SecureComConfig elements.
		/// </summary>
		IServiceInterfaceElementSecureComConfigCollection SecureComConfigs { get; }
		/// <summary>
		/// Gets the ServiceInterfaceDeployment reference.
		/// </summary>
		IServiceInterfaceDeploymentObjectRef ServiceInterfaceDeploymentRef { get; }
		#endregion
	}
}
