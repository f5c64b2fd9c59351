/*
 * Lazily builds and caches the descriptor for the LIN configurable frame interface, which pairs a
 * frame reference with a message id. Besides its names and status, the descriptor gets two
 * property descriptors, each marked optional and single-valued. Only the frame reference is tied
 * to a target type, through the LIN frame reference helper. Reading that helper can in turn build
 * the descriptors of the frame kinds it may point to.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinConfigurableFrameHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that the unqualified TypeDescriptor read a few steps down
                    // returns this instance instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinConfigurableFrame));
                    _typeDescriptor.XsdName = "ILinConfigurableFrame";
                    _typeDescriptor.QualifiedName = "LinConfigurableFrame";
                    _typeDescriptor.Description = "Assignment of messageIds to Frames. This element shall be used for the LIN 2.0 Assign-Frame command.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Inside this class, the bare TypeDescriptor name resolves to this helper's
                    // own property. The effect matches the fully qualified self-references in the
                    // sibling helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew appends a fresh property descriptor to the collection and returns it,
                    // so each setting below fills in that entry.
                    IPropertyDescriptor propertyDescriptorFrameRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorFrameRef.Name = "FrameRef";
                    propertyDescriptorFrameRef.XsdName = "FRAME-REF";
                    propertyDescriptorFrameRef.QualifiedName = "LinConfigurableFrame.frame";
                    propertyDescriptorFrameRef.Description = "Reference to a Frame that is processed by the slave node.";
                    // Links the property to the reference interface's descriptor. If that
                    // descriptor does not exist yet, reading it builds it at this point.
                    propertyDescriptorFrameRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinFrameObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 with an upper bound of 1 marks an optional property with
                    // at most one value.
                    propertyDescriptorFrameRef.LowerMultiplicity = 0;
                    propertyDescriptorFrameRef.UpperMultiplicity = 1;
                    propertyDescriptorFrameRef.LifeCycleStatus = "valid";
                    // No type descriptor is added to this property, so the shown code records only
                    // its names, bounds and status.
                    IPropertyDescriptor propertyDescriptorMessageId = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorMessageId.Name = "MessageId";
                    propertyDescriptorMessageId.XsdName = "MESSAGE-ID";
                    propertyDescriptorMessageId.QualifiedName = "LinConfigurableFrame.messageId";
                    propertyDescriptorMessageId.Description = "MessageId for the referenced frame";
                    propertyDescriptorMessageId.LowerMultiplicity = 0;
                    propertyDescriptorMessageId.UpperMultiplicity = 1;
                    propertyDescriptorMessageId.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
