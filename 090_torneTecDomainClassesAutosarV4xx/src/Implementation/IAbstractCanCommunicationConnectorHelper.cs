/*
 * Lazily creates the shared metadata descriptor for IAbstractCanCommunicationConnector on the
 * first read of TypeDescriptor and returns that same object on every read. Setup assigns names,
 * description, interface flag and life-cycle status. It then adds eight realized-interface entries
 * beginning with the descriptor itself and defines no property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Abstract class that is used to collect the common TtCAN and CAN CommunicationConnector attributes.
    ///
    /// AUTOSAR type: iso:AbstractCanCommunicationConnector
    /// </summary>
    public class IAbstractCanCommunicationConnectorHelper
    {
        /// <summary>
        /// Cached descriptor; null means the getter has not yet run its setup.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Meta descriptor for the <see cref="IAbstractCanCommunicationConnector"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned ahead of the entries below so the self-reference returns this
                    // instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof (IAbstractCanCommunicationConnector));
                    _typeDescriptor.XsdName = @"IAbstractCanCommunicationConnector";
                    _typeDescriptor.QualifiedName = @"AbstractCanCommunicationConnector";
                    _typeDescriptor.Description = @"Abstract class that is used to collect the common TtCAN and CAN CommunicationConnector attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-entry, read back from the field just set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Returned whether just built or cached, so all callers receive the same
                // reference.
                return _typeDescriptor;
            }
        }
    }
}
