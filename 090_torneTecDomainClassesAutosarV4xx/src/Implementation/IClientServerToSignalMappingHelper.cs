/*
 * Builds, on first request, a single cached metadata descriptor for the client-server-to-signal
 * mapping interface, and returns that same instance on every later read of TypeDescriptor. The
 * descriptor first gets its Xsd and qualified names, description, interface flag and lifecycle
 * status. It then gets a list of realized interface descriptors taken from other helpers. Last
 * come six property descriptors, each filled with names, a description, allowed types where given,
 * a multiplicity range and a lifecycle status. All state lives in one static field, and nothing is
 * built until the getter runs.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Has only static members, so all use goes through the TypeDescriptor property.
    /// </summary>
    public class IClientServerToSignalMappingHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the populated
        /// descriptor, and nothing in this class ever resets it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null test means construction happens once: the first read fills the
                // descriptor, and later reads skip straight to the return.
                if ((_typeDescriptor == null))
                {
                    // The new descriptor is stored in the static field before anything else is
                    // set. This matters for the self-reference below: a re-entrant read of
                    // TypeDescriptor sees a non-null field and returns this partly filled object,
                    // instead of entering this block again and recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IClientServerToSignalMapping));
                    _typeDescriptor.XsdName = "IClientServerToSignalMapping";
                    _typeDescriptor.QualifiedName = "ClientServerToSignalMapping";
                    _typeDescriptor.Description = "This element maps the ClientServerOperation to call- and return-SystemSignals.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads this class's own TypeDescriptor, which at this point returns the
                    // instance created above, so the descriptor lists itself as its first realized
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these reads starts the other helper's own lazy build if it has not
                    // yet run. Should one of those builds read this helper's TypeDescriptor, it
                    // gets this partly populated instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // AddNew yields an empty property descriptor that is then filled field by
                    // field. The six properties are created in the sequence they appear here.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor callSignalProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    callSignalProperty.Name = "CallSignalRef";
                    callSignalProperty.XsdName = "CALL-SIGNAL-REF";
                    callSignalProperty.QualifiedName = "ClientServerToSignalMapping.callSignal";
                    callSignalProperty.Description = "Reference to the callSignal to which the IN and INOUT ArgumentDataPrototypes are mapped.";
                    // The allowed value type is given as another helper's descriptor, here the
                    // system-signal reference type, which the returnSignal property below reuses.
                    callSignalProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISystemSignalObjectRefHelper.TypeDescriptor);
                    // A range of 0 to 1 marks the property as optional and single-valued; all six
                    // properties in this descriptor use the same range.
                    callSignalProperty.LowerMultiplicity = 0;
                    callSignalProperty.UpperMultiplicity = 1;
                    callSignalProperty.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor clientServerOperationProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    clientServerOperationProperty.Name = "ClientServerOperationIref";
                    clientServerOperationProperty.XsdName = "CLIENT-SERVER-OPERATION-IREF";
                    clientServerOperationProperty.QualifiedName = "ClientServerToSignalMapping.clientServerOperation";
                    clientServerOperationProperty.Description = "Reference to a ClientServerOperation, which is mapped to a call SystemSignal and a return SystemSignal.";
                    clientServerOperationProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationInSystemInstanceRefHelper.TypeDescriptor);
                    clientServerOperationProperty.LowerMultiplicity = 0;
                    clientServerOperationProperty.UpperMultiplicity = 1;
                    clientServerOperationProperty.LifeCycleStatus = "valid";
                    // Unlike the reference properties, the two length properties get no entry in
                    // TypeDescriptors, so they carry no allowed type.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor lengthClientIdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    lengthClientIdProperty.Name = "LengthClientId";
                    lengthClientIdProperty.XsdName = "LENGTH-CLIENT-ID";
                    lengthClientIdProperty.QualifiedName = "ClientServerToSignalMapping.lengthClientId";
                    lengthClientIdProperty.Description = "This attribute defines the length of the used client identifier in bits. If the attribute does not exist or its value is set to 0 this means that the client identifier is not used. Please note that this attribute is deprecated and will be removed in future (Value is fixed to UInt16). [LifeCycleStatus = REMOVED!!!]";
                    lengthClientIdProperty.LowerMultiplicity = 0;
                    lengthClientIdProperty.UpperMultiplicity = 1;
                    // Marked removed yet still registered, so the property stays described in the
                    // metadata; its lifecycle status is what sets it apart from the valid ones.
                    lengthClientIdProperty.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor lengthSequenceCounterProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    lengthSequenceCounterProperty.Name = "LengthSequenceCounter";
                    lengthSequenceCounterProperty.XsdName = "LENGTH-SEQUENCE-COUNTER";
                    lengthSequenceCounterProperty.QualifiedName = "ClientServerToSignalMapping.lengthSequenceCounter";
                    lengthSequenceCounterProperty.Description = "The purpose of a sequence counter is to map a response to the correct request of a known client. This attribute describes the length of the used sequence counter in bits. If the attribute does not exist or its value is set to 0 this means that the sequence counter is not used. Please note that this attribute is deprecated and will be removed in future (Value is fixed to UInt16). [LifeCycleStatus = REMOVED!!!]";
                    lengthSequenceCounterProperty.LowerMultiplicity = 0;
                    lengthSequenceCounterProperty.UpperMultiplicity = 1;
                    lengthSequenceCounterProperty.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor returnSignalProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    returnSignalProperty.Name = "ReturnSignalRef";
                    returnSignalProperty.XsdName = "RETURN-SIGNAL-REF";
                    returnSignalProperty.QualifiedName = "ClientServerToSignalMapping.returnSignal";
                    returnSignalProperty.Description = "Reference to the returnSignal to which the OUT and INOUT ArgumentDataPrototypes are mapped.";
                    returnSignalProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISystemSignalObjectRefHelper.TypeDescriptor);
                    returnSignalProperty.LowerMultiplicity = 0;
                    returnSignalProperty.UpperMultiplicity = 1;
                    returnSignalProperty.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor serializerProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    serializerProperty.Name = "SerializerRef";
                    serializerProperty.XsdName = "SERIALIZER-REF";
                    serializerProperty.QualifiedName = "ClientServerToSignalMapping.serializer";
                    serializerProperty.Description = "The reference is set to obsolete. Use ISignal.dataTransformation instead. [LifeCycleStatus = REMOVED!!!]";
                    // The serializer property is also marked removed but, unlike the two length
                    // properties, still names an allowed type.
                    serializerProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISerializationTechnologyObjectRefHelper.TypeDescriptor);
                    serializerProperty.LowerMultiplicity = 0;
                    serializerProperty.UpperMultiplicity = 1;
                    serializerProperty.LifeCycleStatus = "removed";
                }
                // Returns the cached instance, the same object on every call once built.
                return _typeDescriptor;
            }
        }
    }
}
