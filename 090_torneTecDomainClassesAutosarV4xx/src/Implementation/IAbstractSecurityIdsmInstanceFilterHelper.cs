/*
 * Builds, on first read, the shared descriptor for the base interface of security event filters
 * that apply to a whole IdsM, then hands back the cached instance. Names, a "candidate" status and
 * six realized interfaces are set, and no property descriptors are added.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractSecurityIdsmInstanceFilterHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned ahead of the adds below so the first of them, which reads this same
                    // getter, returns this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractSecurityIdsmInstanceFilter));
                    _typeDescriptor.XsdName = "IAbstractSecurityIdsmInstanceFilter";
                    _typeDescriptor.QualifiedName = "AbstractSecurityIdsmInstanceFilter";
                    _typeDescriptor.Description = "This meta-class acts as an abstract base class for security event filters that apply for an entire IdsM.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Each add reads another helper's TypeDescriptor property, so the first read
                    // here can also run those helpers' getters.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityIdsmInstanceFilterHelper.TypeDescriptor);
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
