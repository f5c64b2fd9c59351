/*
 * Lazily creates and caches the descriptor for ITransmissionAcknowledgementRequest, an interface
 * with life cycle status "valid" that realizes itself and IAutosarObject and has one optional
 * Timeout property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ITransmissionAcknowledgementRequestHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before it is filled, so any later read of TypeDescriptor, including
                    // the one two statements down, returns this object rather than building a
                    // second one.
                    _typeDescriptor= new TypeDescriptor(typeof(ITransmissionAcknowledgementRequest));
                    _typeDescriptor.XsdName="ITransmissionAcknowledgementRequest";
                    _typeDescriptor.QualifiedName="TransmissionAcknowledgementRequest";
                    _typeDescriptor.Description="Requests transmission acknowledgement that data has been sent successfully. Success/failure is reported via a SendPoint of a RunnableEntity.";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="valid";
                    // The field was set just above, so this call returns the same descriptor and
                    // adds it to its own list without recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionAcknowledgementRequestHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // No type descriptor is attached to Timeout, unlike the reference-style
                    // properties in sibling helpers. Only its names, description, multiplicity and
                    // status are set.
                    IPropertyDescriptor propertyDescriptor_5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_5.Name="Timeout";
                    propertyDescriptor_5.XsdName="TIMEOUT";
                    propertyDescriptor_5.QualifiedName="TransmissionAcknowledgementRequest.timeout";
                    propertyDescriptor_5.Description="Number of seconds before an error is reported or in case of allowed redundancy, the value is sent again.";
                    // Multiplicity 0..1 means the value may be absent or appear once.
                    propertyDescriptor_5.LowerMultiplicity=0;
                    propertyDescriptor_5.UpperMultiplicity=1;
                    propertyDescriptor_5.LifeCycleStatus="valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
