/*
 * Builds and caches the metadata for the IApplicationSwComponentType interface on first read. It
 * records the schema and qualified names, a description, the recommended package and the chain of
 * interfaces it realizes. Unlike the other helpers here, it declares no property descriptors of
 * its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1302:InterfaceNamesMustBeginWithI", Justification = "Contracts are not allowed by the DAP domain customizer.")]
    public class IApplicationSwComponentTypeHelper
    {
        /// <summary>
        /// Description should only be updated on regeneration of the code.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>TypeDescriptor for interface IApplicationSwComponentType.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read, when the field is still null, builds the descriptor. Every
                // later read returns the stored object.
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized list is filled, so the self-read on the
                    // next Add lines returns this instance instead of entering the build again.
                    _typeDescriptor = new TypeDescriptor(typeof(IApplicationSwComponentType));
                    _typeDescriptor.XsdName = "IApplicationSwComponentType";
                    _typeDescriptor.QualifiedName = "ApplicationSwComponentType";
                    _typeDescriptor.Description = "The ApplicationSwComponentType is used to represent the application software.";
                    _typeDescriptor.IsInterface = true;
                    // This value is the recommended package for the element; no other helper in
                    // these files sets one.
                    _typeDescriptor.RecommendedPackage = "SwComponentTypes";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The first entry is the descriptor itself, which is returned by the getter
                    // because the field is already set. It is followed by fifteen ancestor
                    // descriptors, each read from its own helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtomicSwComponentTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
