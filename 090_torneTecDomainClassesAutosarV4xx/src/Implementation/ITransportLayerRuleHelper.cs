/*
 * Lazily creates and caches the descriptor for the ITransportLayerRule interface, which has life
 * cycle status "candidate". It registers the type as realizing itself and IAutosarObject. It then
 * adds five single-valued optional properties, in this order: ChecksumVerification,
 * MaxDestinationPortNumber, MaxSourcePortNumber, MinDestinationPortNumber and MinSourcePortNumber.
 * Every property is marked "candidate" as well, and none of them has an element type descriptor
 * attached. The getter reads no helper other than itself and IAutosarObjectHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ITransportLayerRuleHelper
    {
        /// <summary>
        /// Null before the first read. After that it holds the single descriptor handed to every
        /// caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Placed in the field first, so the self-reference two statements later
                    // returns this object rather than re-entering construction.
                    _typeDescriptor= new TypeDescriptor(typeof(ITransportLayerRule));
                    _typeDescriptor.XsdName="ITransportLayerRule";
                    _typeDescriptor.QualifiedName="TransportLayerRule";
                    _typeDescriptor.Description="Configuration of filter rules on Transport Layer level.";
                    _typeDescriptor.IsInterface=true;
                    // The status string is "candidate" here, where the other helpers in this set
                    // use "valid" or "removed". Each property below repeats that status.
                    _typeDescriptor.LifeCycleStatus="candidate";
                    // The field is non-null now, so this adds the descriptor to its own realized
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // ChecksumVerification, like every property in this type, carries no type
                    // descriptor. Only names, description, bounds and status are recorded.
                    IPropertyDescriptor propertyDescriptor_5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_5.Name="ChecksumVerification";
                    propertyDescriptor_5.XsdName="CHECKSUM-VERIFICATION";
                    propertyDescriptor_5.QualifiedName="TransportLayerRule.checksumVerification";
                    propertyDescriptor_5.Description="Defines whether checksum verification is performed or not. [LifeCycleStatus = CANDIDATE!!!]";
                    // Bounds 0..1 make each property optional and single-valued. All five
                    // properties share this bound.
                    propertyDescriptor_5.LowerMultiplicity=0;
                    propertyDescriptor_5.UpperMultiplicity=1;
                    propertyDescriptor_5.LifeCycleStatus="candidate";
                    // The max and min port properties come in pairs for destination and source.
                    // Each is a separate optional value, and nothing here ties a max to its
                    // matching min.
                    IPropertyDescriptor propertyDescriptor_6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_6.Name="MaxDestinationPortNumber";
                    propertyDescriptor_6.XsdName="MAX-DESTINATION-PORT-NUMBER";
                    propertyDescriptor_6.QualifiedName="TransportLayerRule.maxDestinationPortNumber";
                    propertyDescriptor_6.Description="Filter to match packets with the maximum destination UDP/TCP port number. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor_6.LowerMultiplicity=0;
                    propertyDescriptor_6.UpperMultiplicity=1;
                    propertyDescriptor_6.LifeCycleStatus="candidate";
                    IPropertyDescriptor propertyDescriptor_7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_7.Name="MaxSourcePortNumber";
                    propertyDescriptor_7.XsdName="MAX-SOURCE-PORT-NUMBER";
                    propertyDescriptor_7.QualifiedName="TransportLayerRule.maxSourcePortNumber";
                    propertyDescriptor_7.Description="Filter to match packets with the maximum source UDP/TCP port number. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor_7.LowerMultiplicity=0;
                    propertyDescriptor_7.UpperMultiplicity=1;
                    propertyDescriptor_7.LifeCycleStatus="candidate";
                    // The minimum port entries are added after the maximum ones. The collection
                    // keeps this max-before-min order, not a min-then-max grouping.
                    IPropertyDescriptor propertyDescriptor_8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_8.Name="MinDestinationPortNumber";
                    propertyDescriptor_8.XsdName="MIN-DESTINATION-PORT-NUMBER";
                    propertyDescriptor_8.QualifiedName="TransportLayerRule.minDestinationPortNumber";
                    propertyDescriptor_8.Description="Filter to match packets with the minimum destination UDP/TCP port number. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor_8.LowerMultiplicity=0;
                    propertyDescriptor_8.UpperMultiplicity=1;
                    propertyDescriptor_8.LifeCycleStatus="candidate";
                    // MinSourcePortNumber is the fifth and last property appended. After it, the
                    // finished descriptor is returned and cached.
                    IPropertyDescriptor propertyDescriptor_9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_9.Name="MinSourcePortNumber";
                    propertyDescriptor_9.XsdName="MIN-SOURCE-PORT-NUMBER";
                    propertyDescriptor_9.QualifiedName="TransportLayerRule.minSourcePortNumber";
                    propertyDescriptor_9.Description="Filter to match packets with the minimum source UDP/TCP port number. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor_9.LowerMultiplicity=0;
                    propertyDescriptor_9.UpperMultiplicity=1;
                    propertyDescriptor_9.LifeCycleStatus="candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
