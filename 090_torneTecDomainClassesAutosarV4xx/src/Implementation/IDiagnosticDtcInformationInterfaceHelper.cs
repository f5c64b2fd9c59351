/*
 * Builds and caches the descriptor for IDiagnosticDtcInformationInterface on first read. Its
 * realized-interface list matches the download interface descriptor: itself, then the diagnostic
 * port interface and its ancestors down to IAutosarObject. Each ancestor comes from its helper's
 * TypeDescriptor property, so the first read here may build those descriptors too.
 */
using System.Security.Cryptography;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticDtcInformationInterfaceHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDtcInformationInterface))
					{
						XsdName = "IDiagnosticDtcInformationInterface",
						QualifiedName = "DiagnosticDTCInformationInterface",
						Description = @"This meta-class represents the ability to implement a PortInterface to access the properties of DTCs on the adaptive platform.",
						IsInterface = true,
						RecommendedPackage = "DiagnosticPortInterfaces",
						LifeCycleStatus = "valid"
					};
					// The field is already set, so this getter call returns the partly built
					// instance rather than recursing; keep the assignment ahead of the Add calls.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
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
