/*
 * Describes the FlexRay communication connector interface for the domain-class metadata layer. On
 * first read it creates one shared descriptor holding schema and qualified names, the chain of
 * interfaces it realizes, and three optional properties. Every later read returns that cached
 * instance. The connector reference helper names this descriptor as its DEST target type, so the
 * contents set here are what that reference descriptor points to.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IFlexrayCommunicationConnectorHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored into the field first, so the TypeDescriptor reads below return this
                    // instance rather than starting a second build. This includes the self entry.
                    _typeDescriptor = new TypeDescriptor(typeof(IFlexrayCommunicationConnector));
                    _typeDescriptor.XsdName = "IFlexrayCommunicationConnector";
                    _typeDescriptor.QualifiedName = "FlexrayCommunicationConnector";
                    _typeDescriptor.Description = "FlexRay specific attributes to the CommunicationConnector";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces are added in this order: itself, then the connector,
                    // identifiable, multilanguage referrable, referrable and object bases, ending
                    // with variation point support.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew appends a fresh property descriptor, and the lines after it fill that
                    // descriptor in. Each later property is written through its own local.
                    IPropertyDescriptor current = _typeDescriptor.PropertyDescriptors.AddNew();
                    current.Name = "NmReadySleepTime";
                    current.XsdName = "NM-READY-SLEEP-TIME";
                    current.QualifiedName = "FlexrayCommunicationConnector.nmReadySleepTime";
                    current.Description = "The value of this attribute influences the shutdown behavior of the FlexRay NM. FrNm switches to bus sleep mode nmReadySleepTime seconds after the completion of the last repetition cycle containing a NM vote.";
                    // Bounds of 0 and 1 make the property optional and single valued. The other
                    // two properties use the same bounds.
                    current.LowerMultiplicity = 0;
                    current.UpperMultiplicity = 1;
                    current.LifeCycleStatus = "valid";
                    IPropertyDescriptor current_0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    current_0.Name = "PncFilterDataMask";
                    current_0.XsdName = "PNC-FILTER-DATA-MASK";
                    current_0.QualifiedName = "FlexrayCommunicationConnector.pncFilterDataMask";
                    current_0.Description = "Bit mask for FlexRay Payload used to configure the NM filter mask for the Network Management. [LifeCycleStatus = REMOVED!!!]";
                    current_0.LowerMultiplicity = 0;
                    current_0.UpperMultiplicity = 1;
                    // This property stays registered with its name and schema name, but its status
                    // is set to removed, while its two siblings are marked valid.
                    current_0.LifeCycleStatus = "removed";
                    IPropertyDescriptor current_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This property has no TypeDescriptors entry, and neither do the other two.
                    // The DEST properties of the reference helpers do have one.
                    current_1.Name = "WakeUpChannel";
                    current_1.XsdName = "WAKE-UP-CHANNEL";
                    current_1.QualifiedName = "FlexrayCommunicationConnector.wakeUpChannel";
                    current_1.Description = "Referenced channel used by the node to send a wakeup pattern. (pWakeupChannel)";
                    current_1.LowerMultiplicity = 0;
                    current_1.UpperMultiplicity = 1;
                    current_1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
