/*
 * Builds the shared descriptor for the security event filter base interface on the first read of
 * TypeDescriptor and returns the cached instance after that. It records names, a "candidate"
 * life-cycle status and six realized interface descriptors, and defines no properties of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractSecurityEventFilterHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the realized-interface adds so that the self-reference returns
                    // this object; moving the assignment after them would make the getter call
                    // itself again and again until the stack overflows.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractSecurityEventFilter));
                    _typeDescriptor.XsdName = "IAbstractSecurityEventFilter";
                    _typeDescriptor.QualifiedName = "AbstractSecurityEventFilter";
                    _typeDescriptor.Description = "This meta-class acts as a base class for security event filters.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityEventFilterHelper.TypeDescriptor);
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
