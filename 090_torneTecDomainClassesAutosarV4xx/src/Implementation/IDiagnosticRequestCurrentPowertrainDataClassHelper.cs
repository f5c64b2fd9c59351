/*
 * Lazily builds and caches the type descriptor for the
 * IDiagnosticRequestCurrentPowertrainDataClass interface, recording its names, description,
 * recommended package and the chain of interface descriptors it realizes. It adds no property
 * descriptors, so this descriptor carries only identity and inheritance data. The object-reference
 * helper for this class types its Dest property with this descriptor, and the powertrain data
 * helper reaches it through that reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IDiagnosticRequestCurrentPowertrainDataClass = torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestCurrentPowertrainDataClass;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticRequestCurrentPowertrainDataClassHelper
    {
        /// <summary>
        /// Null until the first read, then the one shared descriptor for every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Stored before it is filled, so the self-read two lines down and any
                    // re-entrant read from another helper see a non-null field.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestCurrentPowertrainDataClass));
                    _typeDescriptor.XsdName = "IDiagnosticRequestCurrentPowertrainDataClass";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestCurrentPowertrainDataClass";
                    _typeDescriptor.Description = "This meta-class represents the ability to define common properties for all instances of the \"Request current Powertrain Data\" OBD diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    // Only this class-side descriptor sets a recommended package; the
                    // instance-side powertrain data descriptor leaves it unset.
                    _typeDescriptor.RecommendedPackage = "DiagnosticRequestCurrentPowertrainDatas";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the object already held in the field, so the descriptor records
                    // itself as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This chain starts from service class rather than service instance, which
                    // separates the shared-settings side from the instance side.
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
