/*
 * Caches a single descriptor for the IUserDefinedServiceInstanceToMachineMapping interface, built
 * the first time TypeDescriptor is read. Besides the names and lifecycle status, it sets a
 * recommended package name. It lists the realized interface descriptors by reading the
 * TypeDescriptor of each related helper, so those helpers are built on demand in the order listed.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class allows to map UserDefinedServiceInstances to a CommunicationConnector of a Machine.
	/// </summary>
	public class IUserDefinedServiceInstanceToMachineMappingHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field is the only sign that the build has not run yet. The field is never
				// cleared here, so once it is set, later reads go straight to the return.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedServiceInstanceToMachineMapping));
					_typeDescriptor.XsdName = "IUserDefinedServiceInstanceToMachineMapping";
					_typeDescriptor.QualifiedName = "UserDefinedServiceInstanceToMachineMapping";
					_typeDescriptor.Description = @"This meta-class allows to map UserDefinedServiceInstances to a CommunicationConnector of a Machine.";
					_typeDescriptor.IsInterface = true;
					// RecommendedPackage is a plain package name string. Not every helper in this
					// set assigns it.
					_typeDescriptor.RecommendedPackage = "ServiceInstanceToMachineMappings";
					_typeDescriptor.LifeCycleStatus = "valid";
					// This self-entry reads the field that was assigned above rather than
					// rebuilding, so the descriptor appears first in its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The entries after the self-entry come from other helpers, and each read may
					// trigger that helper's own first-time build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
