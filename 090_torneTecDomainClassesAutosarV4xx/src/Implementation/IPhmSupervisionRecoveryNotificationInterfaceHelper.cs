using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{     
	/// <summary>
	/// Defines methods for interface helper 'IPhmSupervisionRecoveryNotificationInterfaceHelper'.
	/// </summary>
	public class IPhmSupervisionRecoveryNotificationInterfaceHelper
	{

		/// <summary>
		/// Cached after the first build, so every caller shares one descriptor object.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of the 'IPhmSupervisionRecoveryNotificationInterface' interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is set before RealizedInterfaceDescriptors is filled. Reading
				// TypeDescriptor again inside this block therefore returns the partly built
				// instance instead of re-entering construction.
				if (_typeDescriptor == null)
				{
					// create the type descriptor for interface 'IPhmSupervisionRecoveryNotificationInterface'
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPhmSupervisionRecoveryNotificationInterface));
					_typeDescriptor.XsdName = "IPhmSupervisionRecoveryNotificationInterface";
					_typeDescriptor.QualifiedName = "PhmSupervisionRecoveryNotificationInterface";
					_typeDescriptor.Description = "This meta-class represents a PortInterface that can be taken for implementing a PHM Supervision notification.";
					_typeDescriptor.IsInterface = true;
					// RecommendedPackage names the package where elements of this interface are
					// expected to be placed.
					_typeDescriptor.RecommendedPackage = "PlatformHealthManagementInterfaces";
					// This descriptor declares no property descriptors of its own. It carries only
					// the chain of realized interfaces, from the direct base down to
					// IAutosarObject.
					_typeDescriptor.LifeCycleStatus = "valid";
					#region AddedRealizedInterfaces
					// add interface type descriptor for IPhmSupervisionRecoveryNotificationInterface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// add interface type descriptor for IPhmAbstractRecoveryNotificationInterface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmAbstractRecoveryNotificationInterfaceHelper.TypeDescriptor);
					// add interface type descriptor for IPlatformHealthManagementInterface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
					// add interface type descriptor for IPortInterface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					// add interface type descriptor for IAtpType
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					// add interface type descriptor for GalroDorElement
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					// add interface type descriptor for IAtpBlueprint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					// add interface type descriptor for IPackageableElement
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					// add interface type descriptor for IAtpBlueprintable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					// add interface type descriptor for ICollectableElement
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					// add interface type descriptor for IHasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// add interface type descriptor for IAtpClassifier
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					// add interface type descriptor for IIdentifiable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					// add interface type descriptor for IMultilanguageReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					// add interface type descriptor for IReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					// add interface type descriptor for IAutosarReferrableObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// add interface type descriptor for IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					#endregion
				}
				// Later calls skip construction and return the shared instance.
				return _typeDescriptor;
			}
		}
	}
}
