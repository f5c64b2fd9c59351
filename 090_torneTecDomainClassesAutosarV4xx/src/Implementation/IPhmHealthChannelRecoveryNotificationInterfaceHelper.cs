/*
 * Builds, on first read, one shared type descriptor for
 * IPhmHealthChannelRecoveryNotificationInterface. The descriptor holds its XSD and qualified
 * names, its description, its recommended package, its life-cycle status and the list of interface
 * descriptors it realizes. Nothing is built until the TypeDescriptor getter is first read, and
 * later reads return the same object from the static field. Building it also reads the
 * TypeDescriptor of each listed helper, so any of those still null are built at that moment.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>This is the public helper class of the Autosar IPhmHealthChannelRecoveryNotificationInterface interface.
    /// <para>
    /// <para>
    ///	<para>Description:</para>
    ///	<para>This meta-class represents a PortInterface that 
    /// can be taken for implementing a PHM HealthChannel notification.<para>
    /// </para>
    /// </summary>
	public class IPhmHealthChannelRecoveryNotificationInterfaceHelper
	{
		/// <summary>
		/// Stays null until the first getter read. The only assignment sits inside the null check,
		/// so once set it is not replaced and all callers share one instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else so that the self-reference added
					// below finds it non-null. That call then returns this same half-built object
					// instead of starting construction again.
					_typeDescriptor = new TypeDescriptor(typeof(IPhmHealthChannelRecoveryNotificationInterface));
					_typeDescriptor.XsdName = "IPhmHealthChannelRecoveryNotificationInterface";
					_typeDescriptor.QualifiedName = "PhmHealthChannelRecoveryNotificationInterface";
					_typeDescriptor.Description = "This meta-class represents a PortInterface that can be taken for implementing a PHM HealthChannel notification.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.RecommendedPackage = "PlatformHealthManagementInterfaces";
					// Life-cycle status is kept as a plain string, and this type carries "removed"
					// where the other helpers here use "valid".
					_typeDescriptor.LifeCycleStatus = "removed";
					// The descriptor lists itself first; the getter call here returns the
					// _typeDescriptor set above, not a new object. The entries after it follow in
					// the order shown, ending with the IAutosarObject descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmAbstractRecoveryNotificationInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
