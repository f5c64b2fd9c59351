/*
 * Lazily builds and caches the descriptor for IIdsmReportingModeProviderInterface, a port
 * interface type for which this helper adds no properties. Its content is names, description,
 * recommended package, life-cycle state and a long list of realized interface descriptors, each
 * read through that helper's own cached getter. The first read of this property may therefore
 * build the descriptor of every listed base interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Human readable name: IdsmReportingModeProviderInterface
	/// <para>
	/// Life-cycle state: valid
	/// </para>
	/// Description: 
	/// <para>
	/// This meta-class provides the ability to define a PortInterface for setting and
	/// getting the reporting mode for security events in the context of the intrusion
	/// detection system.
	/// </para>
	/// Recommended package: IdsmPortInterfaces
	/// </summary>
	public class IIdsmReportingModeProviderInterfaceHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first so the self-read at the head of the realized list returns
					// this instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmReportingModeProviderInterface));

					_typeDescriptor.XsdName = @"IIdsmReportingModeProviderInterface";

					_typeDescriptor.QualifiedName = @"IdsmReportingModeProviderInterface";

					_typeDescriptor.Description = @"This meta-class provides the ability to define a PortInterface for setting and getting the reporting mode for security events in the context of the intrusion detection system.";

					_typeDescriptor.IsInterface = true;

					// Unlike the other helpers here, this one sets RecommendedPackage, the package
					// suggested for elements of this type.
					_typeDescriptor.RecommendedPackage = @"IdsmPortInterfaces";

					_typeDescriptor.LifeCycleStatus = @"valid";

					// The list starts with this descriptor itself, then the IdsM and
					// port-interface bases, then the blueprint, packaging, variation-point and
					// referrable bases. No property descriptors are added after it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmReportingModeProviderInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmAbstractPortInterfaceHelper.TypeDescriptor);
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
