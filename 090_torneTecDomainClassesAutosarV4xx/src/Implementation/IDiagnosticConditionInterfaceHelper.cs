/*
 * Lazily builds and caches the descriptor for the IDiagnosticConditionInterface type, an interface
 * with a recommended package and no property descriptors. Its realized-interface list is built
 * once, at the first read. It holds itself followed by fifteen other helper descriptors, running
 * from the diagnostic and general port interface descriptors through the Atp, packageable and
 * referrable ones down to IAutosarObjectHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IDiagnosticConditionInterfaceHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read runs this set-up. Every later read returns the cached
                // instance.
                if ((_typeDescriptor == null))
                {
                    // The field is set first, so the self-reference and any re-entrant read see
                    // this instance rather than building another.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticConditionInterface));
                    _typeDescriptor.XsdName = "IDiagnosticConditionInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticConditionInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to process requests for diagnostic conditions on the adaptive platform.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // This is the only descriptor in this document that sets RecommendedPackage.
                    // The others leave it unset.
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry through the already-assigned field. It comes first, before the
                    // sixteen-entry list continues.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    // GalroDorElementHelper is taken as it stands, between the Atp type and Atp
                    // blueprint descriptors.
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
