/*
 * Creates the type descriptor for the IDiagnosticClearDiagnosticInformationClass interface on
 * first access and caches it for later accesses. It records the XSD and qualified names,
 * description, recommended package and the list of realized interfaces. No property descriptors
 * are added, so the descriptor holds only type-level metadata.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticClearDiagnosticInformationClassHelper
    {
		/// <summary>
		/// Holds the single shared descriptor; it is null until the first read of TypeDescriptor
		/// fills it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
        {
			get
            {
				if(_typeDescriptor == null)
                {
					// Assigning the field first keeps the self-read a few lines below from
					// re-entering this branch.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticClearDiagnosticInformationClass) );
					_typeDescriptor.XsdName = "IDiagnosticClearDiagnosticInformationClass";
					_typeDescriptor.QualifiedName = "DiagnosticClearDiagnosticInformationClass";
					_typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Clear Diagnostic Information\" diagnostic service.";
					_typeDescriptor.IsInterface = true;
					// This class-level descriptor sets a recommended package; the reference and
					// instance descriptors built alongside it do not.
					_typeDescriptor.RecommendedPackage = "DiagnosticClearDiagnosticInformations";
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is non-null by now, so this read returns the instance being built
					// and the type lists itself first. Reading each other helper may build that
					// helper's descriptor on the spot.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearDiagnosticInformationClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
