/*
 * Builds, on first read, one shared type descriptor for IAbstractCanCommunicationController and
 * returns that same instance on every later read. The descriptor holds the XSD and qualified
 * names, a description, the binding time and the life-cycle status. It also holds a list of
 * realized interface descriptors taken from other helpers' TypeDescriptor properties, and each of
 * those helpers builds its own descriptor lazily the first time it is read.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractCanCommunicationControllerHelper
    {
        /// <summary>
        /// Holds the descriptor once it is built. It stays null until the getter first runs, and
        /// the null check below is the only thing that stops the setup from running again.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///  Gets the associated type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractCanCommunicationController));

                    _typeDescriptor.XsdName = "IAbstractCanCommunicationController";
                    _typeDescriptor.QualifiedName = "AbstractCanCommunicationController";
                    _typeDescriptor.Description = "Abstract class that is used to collect the common TtCAN and CAN Controller attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads this same property. The field was assigned above, so the null
                    // check fails and the getter returns the half-built instance, and the
                    // descriptor lists itself among its realized interfaces. If the assignment
                    // came after this line, the getter would call itself without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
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
