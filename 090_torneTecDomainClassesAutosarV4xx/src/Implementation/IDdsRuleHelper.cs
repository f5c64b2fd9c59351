/*
 * Builds one shared ITypeDescriptor for the IDdsRule interface the first time it is requested. The
 * descriptor holds XSD and qualified names, a description, candidate life-cycle status, the
 * interfaces it realizes and nine optional single-valued properties. The static TypeDescriptor
 * getter is the only entry point: it fills the private static field once and returns that same
 * instance on every later read. Building it also reads IAutosarObjectHelper.TypeDescriptor, so
 * that helper's descriptor is created first if it does not exist yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsRuleHelper
    {
        /// <summary>
        /// Cached descriptor. It stays null until the first read of TypeDescriptor and is never
        /// reset in this class, so every caller shares one instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read takes this branch. Later reads go straight to the return, so
                // the values below are set once for the lifetime of the static field.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else is configured because the getter
                    // is read again further down. With the field already non-null, that nested
                    // read returns this half-built object instead of entering this branch again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsRule));
                    _typeDescriptor.XsdName = "IDdsRule";
                    _typeDescriptor.QualifiedName = "DdsRule";
                    _typeDescriptor.Description = "Configuration of a DDS firewall rule";
                    // XsdName keeps the interface name IDdsRule while QualifiedName drops the
                    // leading I. The property qualified names below are built on that shorter
                    // form, for example DdsRule.appId.
                    _typeDescriptor.IsInterface = true;
                    // Candidate status is repeated on every property below, and each property
                    // Description ends with the matching CANDIDATE marker.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Reading TypeDescriptor here re-enters this getter and gets back the object
                    // just created, so the descriptor lists itself among its realized interfaces.
                    // If the field were assigned after this line, the getter would keep calling
                    // itself until the stack overflows.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading IAutosarObjectHelper.TypeDescriptor builds that helper's descriptor
                    // if it is still null, so the first read here can trigger construction of
                    // another descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Properties
                    IPropertyDescriptor iAppIdDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Each property follows one naming pattern. Name is the PascalCase member
                    // name, XsdName the upper-case hyphenated form (AppId becomes APP-ID), and
                    // QualifiedName the model name plus a lower-camel attribute (DdsRule.appId).
                    // The nine properties are added in alphabetical order of Name.
                    iAppIdDescriptor.Name = "AppId";
                    iAppIdDescriptor.XsdName = "APP-ID";
                    iAppIdDescriptor.QualifiedName = "DdsRule.appId";
                    iAppIdDescriptor.Description = "Filter for DDSI-RTPS messages in which the appId in the DDSI-RTPS header and the INFO_DST (0x0E) submessage matches. [LifeCycleStatus = CANDIDATE!!!]";
                    // Lower 0 and upper 1 make the property optional with at most one value. All
                    // nine properties here use this range, so a rule with none of them set still
                    // fits the descriptor.
                    iAppIdDescriptor.LowerMultiplicity = 0;
                    // No TypeDescriptors entry is added for any property in this descriptor. The
                    // reference-valued properties in the neighbouring helpers do add the
                    // descriptor of their target type; here only names, description, range and
                    // status are recorded.
                    iAppIdDescriptor.UpperMultiplicity = 1;
                    iAppIdDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iHostIdDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iHostIdDescriptor.Name = "HostId";
                    iHostIdDescriptor.XsdName = "HOST-ID";
                    iHostIdDescriptor.QualifiedName = "DdsRule.hostId";
                    iHostIdDescriptor.Description = "Filter for DDSI-RTPS messages in which the hostId in the DDSI-RTPS header and the INFO_DST (0x0E) submessage matches. [LifeCycleStatus = CANDIDATE!!!]";
                    iHostIdDescriptor.LowerMultiplicity = 0;
                    iHostIdDescriptor.UpperMultiplicity = 1;
                    iHostIdDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iInstanceIdDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iInstanceIdDescriptor.Name = "InstanceId";
                    iInstanceIdDescriptor.XsdName = "INSTANCE-ID";
                    iInstanceIdDescriptor.QualifiedName = "DdsRule.instanceId";
                    iInstanceIdDescriptor.Description = "Filter for DDSI-RTPS messages in which the instanceId in the DDSI-RTPS header and the INFO_DST (0x0E) submessage matches. [LifeCycleStatus = CANDIDATE!!!]";
                    iInstanceIdDescriptor.LowerMultiplicity = 0;
                    iInstanceIdDescriptor.UpperMultiplicity = 1;
                    iInstanceIdDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iMajorProtocolVersionDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iMajorProtocolVersionDescriptor.Name = "MajorProtocolVersion";
                    iMajorProtocolVersionDescriptor.XsdName = "MAJOR-PROTOCOL-VERSION";
                    iMajorProtocolVersionDescriptor.QualifiedName = "DdsRule.majorProtocolVersion";
                    // MajorProtocolVersion, MinorProtocolVersion, ProductId and VendorId describe
                    // matches on the DDSI-RTPS header alone. AppId, HostId and InstanceId also
                    // name the INFO_DST submessage.
                    iMajorProtocolVersionDescriptor.Description = "Filter for DDSI-RTPS messages in which the majorProtocolVersion in the DDSI-RTPS header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    iMajorProtocolVersionDescriptor.LowerMultiplicity = 0;
                    iMajorProtocolVersionDescriptor.UpperMultiplicity = 1;
                    iMajorProtocolVersionDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iMinorProtocolVersionDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iMinorProtocolVersionDescriptor.Name = "MinorProtocolVersion";
                    iMinorProtocolVersionDescriptor.XsdName = "MINOR-PROTOCOL-VERSION";
                    iMinorProtocolVersionDescriptor.QualifiedName = "DdsRule.minorProtocolVersion";
                    iMinorProtocolVersionDescriptor.Description = "Filter for DDSI-RTPS messages in which the minorProtocolVersion in the DDSI-RTPS header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    iMinorProtocolVersionDescriptor.LowerMultiplicity = 0;
                    iMinorProtocolVersionDescriptor.UpperMultiplicity = 1;
                    iMinorProtocolVersionDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iProductIdDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iProductIdDescriptor.Name = "ProductId";
                    iProductIdDescriptor.XsdName = "PRODUCT-ID";
                    iProductIdDescriptor.QualifiedName = "DdsRule.productId";
                    iProductIdDescriptor.Description = "Filter for DDSI-RTPS messages in which the productId in the DDSI-RTPS header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    iProductIdDescriptor.LowerMultiplicity = 0;
                    iProductIdDescriptor.UpperMultiplicity = 1;
                    iProductIdDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iReaderEntityIdDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iReaderEntityIdDescriptor.Name = "ReaderEntityId";
                    iReaderEntityIdDescriptor.XsdName = "READER-ENTITY-ID";
                    iReaderEntityIdDescriptor.QualifiedName = "DdsRule.readerEntityId";
                    // ReaderEntityId and WriterEntityId are described as matching inside a
                    // DDSI-RTPS submessage rather than in the header.
                    iReaderEntityIdDescriptor.Description = "Filter for DDSI-RTPS messages in which the readerEntityID in a DDSI-RTPS submessage matches [LifeCycleStatus = CANDIDATE!!!]";
                    iReaderEntityIdDescriptor.LowerMultiplicity = 0;
                    iReaderEntityIdDescriptor.UpperMultiplicity = 1;
                    iReaderEntityIdDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iSubmessageTypeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iSubmessageTypeDescriptor.Name = "SubmessageType";
                    iSubmessageTypeDescriptor.XsdName = "SUBMESSAGE-TYPE";
                    iSubmessageTypeDescriptor.QualifiedName = "DdsRule.submessageType";
                    // SubmessageType is worded as the allowed submessage type rather than as a
                    // match filter, but it uses the same untyped 0..1 shape as the other
                    // properties.
                    iSubmessageTypeDescriptor.Description = "Defines the allowed submessage type in the DDSI-RTPS message [LifeCycleStatus = CANDIDATE!!!]";
                    iSubmessageTypeDescriptor.LowerMultiplicity = 0;
                    iSubmessageTypeDescriptor.UpperMultiplicity = 1;
                    iSubmessageTypeDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iVendorIdDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iVendorIdDescriptor.Name = "VendorId";
                    iVendorIdDescriptor.XsdName = "VENDOR-ID";
                    iVendorIdDescriptor.QualifiedName = "DdsRule.vendorId";
                    iVendorIdDescriptor.Description = "Filter for DDSI-RTPS messages in which the vendorId in the DDSI-RTPS header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    iVendorIdDescriptor.LowerMultiplicity = 0;
                    iVendorIdDescriptor.UpperMultiplicity = 1;
                    iVendorIdDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iWriterEntityIdDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iWriterEntityIdDescriptor.Name = "WriterEntityId";
                    iWriterEntityIdDescriptor.XsdName = "WRITER-ENTITY-ID";
                    iWriterEntityIdDescriptor.QualifiedName = "DdsRule.writerEntityId";
                    iWriterEntityIdDescriptor.Description = "Filter for DDSI-RTPS messages in which the writerEntityID in a DDSI-RTPS submessage matches [LifeCycleStatus = CANDIDATE!!!]";
                    iWriterEntityIdDescriptor.LowerMultiplicity = 0;
                    iWriterEntityIdDescriptor.UpperMultiplicity = 1;
                    iWriterEntityIdDescriptor.LifeCycleStatus = "candidate";
                }
                // On the first call this returns the object just filled in above; every later call
                // returns that same object unchanged.
                return _typeDescriptor;
            }
        }
    }
}
