/*
 * Builds the shared descriptor for the common base interface of signal-based to ISignalTriggering
 * mappings on the first read of TypeDescriptor and returns the cached instance afterwards. It
 * records names, a "candidate" status and six realized interface descriptors, and adds no
 * properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractSignalBasedToISignalTriggeringMappingHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized-interface adds, so the first add, which
                    // reads this same getter, receives this instance instead of starting a new
                    // build.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractSignalBasedToISignalTriggeringMapping));
                    _typeDescriptor.XsdName = "IAbstractSignalBasedToISignalTriggeringMapping";
                    _typeDescriptor.QualifiedName = "AbstractSignalBasedToISignalTriggeringMapping";
                    _typeDescriptor.Description = "This meta-class is the common class for all SIgnalBased to ISignalTRiggering mappings.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The first entry is this descriptor itself, then five base interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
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
