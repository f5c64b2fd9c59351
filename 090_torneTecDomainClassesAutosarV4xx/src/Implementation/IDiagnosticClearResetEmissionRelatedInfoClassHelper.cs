/*
 * Creates the descriptor for the IDiagnosticClearResetEmissionRelatedInfoClass interface on first
 * access and caches it. It fills in names, description, recommended package and realized
 * interfaces. It adds no properties, so it carries metadata only at the type level.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticClearResetEmissionRelatedInfoClassHelper
    {
		/// <summary>
		/// Shared static cache; the getter fills it once and returns it from then on.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
        {
			get
            {
				if(_typeDescriptor == null)
                {
					// Setting the field before the reads below means the self-reference finds a
					// value instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticClearResetEmissionRelatedInfoClass) );
					_typeDescriptor.XsdName = "IDiagnosticClearResetEmissionRelatedInfoClass";
					_typeDescriptor.QualifiedName = "DiagnosticClearResetEmissionRelatedInfoClass";
					_typeDescriptor.Description = "This meta-class represents the ability to define common properties for all instances of the \"Clear Reset Emission Related Data\" OBD diagnostic service.";
					_typeDescriptor.IsInterface = true;
					// Sets the package these class elements are meant to be placed in, here
					// "DiagnosticClearResetEmissionRelatedInfos".
					_typeDescriptor.RecommendedPackage = "DiagnosticClearResetEmissionRelatedInfos";
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the descriptor being built, so it lists itself first. The other
					// helper reads follow in this order and may build their own descriptors on
					// first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoClassHelper.TypeDescriptor);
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
