/*
 * Builds on first read, and keeps in a static field, the metadata descriptor for the
 * IDiagnosticDownloadInterface model type: its XML and qualified names, description, recommended
 * package and life-cycle status, marked as an interface. It then lists the realized interfaces:
 * first the descriptor itself, then the ancestor descriptors, each read from its own helper's
 * TypeDescriptor property. Reading this property can therefore also build any ancestor descriptor
 * not yet built.
 */
using System.Security.Cryptography;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticDownloadInterfaceHelper
	{
		/// <summary>
		/// Cached descriptor; null until the getter first runs, then returned by every later read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDownloadInterface))
					{
						XsdName = "IDiagnosticDownloadInterface",
						QualifiedName = "DiagnosticDownloadInterface",
						Description = @"This meta-class represents the ability to implement a PortInterface to process requests for downloading data using diagnostic channels on the adaptive platform.",
						IsInterface = true,
						RecommendedPackage = "DiagnosticPortInterfaces",
						LifeCycleStatus = "valid"
					};
					// The field is assigned before this line, so this recursive read of
					// TypeDescriptor returns the half-built instance instead of recursing again,
					// and the descriptor lists itself first among its realized interfaces. Moving
					// the assignment after these Add calls would make the getter recurse without
					// end.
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
