/*
 * Builds a metadata descriptor for the IEthGlobalTimeDomainProps interface on the first read and
 * caches it in a static field for every later read. The descriptor gives the type's XML name
 * (XsdName) and model name (QualifiedName), marks it as an interface, lists the interfaces it
 * realizes, and adds six property descriptors with their XML names and multiplicity bounds.
 * Reading this property also builds the descriptors of the helpers it refers to, if those are not
 * built yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.ObjectModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using V4xx;

    public class IEthGlobalTimeDomainPropsHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it holds the one shared
        /// descriptor that every caller gets.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is set before anything else. The self-reference a few lines down
                    // then reads back this same, partly filled descriptor instead of calling into
                    // the getter without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IEthGlobalTimeDomainProps));
                    _typeDescriptor.XsdName = "IEthGlobalTimeDomainProps";
                    _typeDescriptor.QualifiedName = "EthGlobalTimeDomainProps";
                    _typeDescriptor.Description = "Enables the definition of Ethernet Global Time specific properties.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This calls the getter again. The field is already non-null, so the call
                    // returns the current descriptor, and the type lists itself first among its
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractGlobalTimeDomainPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor pd;
                    // Each AddNew result is filled in place, and pd is then reused for the next
                    // property. XsdName is Name in upper case with hyphens between the words, e.g.
                    // FupDataIdLists becomes FUP-DATA-ID-LISTS.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "CrcFlags";
                    pd.XsdName = "CRC-FLAGS";
                    pd.QualifiedName = "EthGlobalTimeDomainProps.crcFlags";
                    pd.Description = "Defines the fields of the message which shall be taken into account for CRC calculation and verification.";
                    // Reading IEthTSynCrcFlagsHelper.TypeDescriptor here also builds that
                    // descriptor if it is still unbuilt.
                    pd.TypeDescriptors.Add(IEthTSynCrcFlagsHelper.TypeDescriptor);
                    // Bounds 0..1 mark an optional single value.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DestinationPhysicalAddress";
                    pd.XsdName = "DESTINATION-PHYSICAL-ADDRESS";
                    pd.QualifiedName = "EthGlobalTimeDomainProps.destinationPhysicalAddress";
                    pd.Description = "Defines the MAC multicast address the Ethernet time sync messages are communicated on.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "FupDataIdLists";
                    pd.XsdName = "FUP-DATA-ID-LISTS";
                    pd.QualifiedName = "EthGlobalTimeDomainProps.fupDataIDList";
                    pd.Description = "The DataIDList for FUP messages to calculate CRC.";
                    pd.LowerMultiplicity = 0;
                    // Zero to 16 entries are allowed, and the property is flagged as ordered.
                    pd.UpperMultiplicity = 16;
                    pd.IsOrdered = true;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ManagedCouplingPorts";
                    pd.XsdName = "MANAGED-COUPLING-PORTS";
                    pd.QualifiedName = "EthGlobalTimeDomainProps.managedCouplingPort";
                    pd.Description = "Collection of CouplingPorts which are managed in the scope of this Ethernet GlobalTimeDomain.";
                    pd.TypeDescriptors.Add(IEthGlobalTimeManagedCouplingPortHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // int.MaxValue is the upper bound here, so the number of managed coupling
                    // ports has no set limit.
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "MessageCompliance";
                    pd.XsdName = "MESSAGE-COMPLIANCE";
                    pd.QualifiedName = "EthGlobalTimeDomainProps.messageCompliance";
                    pd.Description = "Defines the compliance of the Ethernet time sync messages to specific standards.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "VlanPriority";
                    pd.XsdName = "VLAN-PRIORITY";
                    pd.QualifiedName = "EthGlobalTimeDomainProps.vlanPriority";
                    pd.Description = "Defines which VLAN priority shall be assigned to a time sync message in case the message is sent using a VLAN tag.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                                    }

                return _typeDescriptor;
            }
        }
    }
}
