/*
 * Lazily builds and caches the descriptor for the LIN error response interface, which describes
 * how a slave reports a response error bit. The descriptor declares three optional single-valued
 * properties, in this order: a frame triggering reference, a response error position and a
 * response error signal reference. The first two carry the life-cycle status "removed", and only
 * the third is "valid". Consumers that filter on that status therefore see a different property
 * set than ones that walk the whole collection. Both reference properties get their target type
 * from other helpers, which build their descriptors on first access.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinErrorResponseHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before any linked descriptor is read, so a helper chain that comes
                    // back to this class gets this instance rather than a second one.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinErrorResponse));
                    _typeDescriptor.XsdName = "ILinErrorResponse";
                    _typeDescriptor.QualifiedName = "LinErrorResponse";
                    _typeDescriptor.Description = "Each slave node shall publish a one bit signal, named response_error, to the master node in one of its transmitted unconditional frames. The response_error signal shall be set whenever a frame (except for event triggered frame responses) that is transmitted or received by the slave node contains an error in the frame response. The response_error signal shall be cleared when the unconditional frame containing the response_error signal is successfully transmitted.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry resolves to the object created just above, because the null
                    // check now fails.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinErrorResponseHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // First property in the collection, kept in the model but marked removed
                    // further down.
                    IPropertyDescriptor propertyDescriptorFrameTriggeringRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorFrameTriggeringRef.Name = "FrameTriggeringRef";
                    propertyDescriptorFrameTriggeringRef.XsdName = "FRAME-TRIGGERING-REF";
                    propertyDescriptorFrameTriggeringRef.QualifiedName = "LinErrorResponse.frameTriggering";
                    propertyDescriptorFrameTriggeringRef.Description = "Reference to an unconditional frame that transmits the response error. The referenced LinFrameTriggering shall contain a reference to an unconditionalFrame. [LifeCycleStatus = REMOVED!!!]";
                    // The target is the LIN frame triggering reference type, whose helper builds
                    // its descriptor here if needed.
                    propertyDescriptorFrameTriggeringRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinFrameTriggeringObjectRefHelper.TypeDescriptor);
                    propertyDescriptorFrameTriggeringRef.LowerMultiplicity = 0;
                    propertyDescriptorFrameTriggeringRef.UpperMultiplicity = 1;
                    // "removed" agrees with the marker already placed in the description text.
                    // Changing one without the other leaves them out of step.
                    propertyDescriptorFrameTriggeringRef.LifeCycleStatus = "removed";
                    // A plain property with no type descriptor added, also marked removed.
                    IPropertyDescriptor propertyDescriptorResponseErrorPosition = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorResponseErrorPosition.Name = "ResponseErrorPosition";
                    propertyDescriptorResponseErrorPosition.XsdName = "RESPONSE-ERROR-POSITION";
                    propertyDescriptorResponseErrorPosition.QualifiedName = "LinErrorResponse.responseErrorPosition";
                    propertyDescriptorResponseErrorPosition.Description = "Specifies the position of the ResponseError bit in the frame. Each slave node shall publish one response error in one of its transmitted unconditional frames. [LifeCycleStatus = REMOVED!!!]";
                    // Optional and single-valued, like every property in this file.
                    propertyDescriptorResponseErrorPosition.LowerMultiplicity = 0;
                    propertyDescriptorResponseErrorPosition.UpperMultiplicity = 1;
                    // Second property with "removed" status. Only ResponseErrorRef below remains
                    // "valid".
                    propertyDescriptorResponseErrorPosition.LifeCycleStatus = "removed";
                    // The one property still marked valid. It names the carrier of the response
                    // error bit.
                    IPropertyDescriptor propertyDescriptorResponseErrorRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorResponseErrorRef.Name = "ResponseErrorRef";
                    propertyDescriptorResponseErrorRef.XsdName = "RESPONSE-ERROR-REF";
                    propertyDescriptorResponseErrorRef.QualifiedName = "LinErrorResponse.responseError";
                    propertyDescriptorResponseErrorRef.Description = "This ISignal shall be taken to transport the responseError bit.";
                    // The target type comes from the signal triggering reference helper, although
                    // the description speaks of an ISignal.
                    propertyDescriptorResponseErrorRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalTriggeringObjectRefHelper.TypeDescriptor);
                    propertyDescriptorResponseErrorRef.LowerMultiplicity = 0;
                    propertyDescriptorResponseErrorRef.UpperMultiplicity = 1;
                    propertyDescriptorResponseErrorRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
