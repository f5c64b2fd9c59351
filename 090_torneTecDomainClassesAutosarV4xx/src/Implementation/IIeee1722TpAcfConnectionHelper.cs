/*
 * Builds an ITypeDescriptor for the IIeee1722TpAcfConnection interface the first time it is
 * requested, then returns that same object on every later request. The descriptor records the XSD
 * and model names and the interfaces this type realizes, read from other helpers' static
 * TypeDescriptor properties. It also records five property descriptors with their names,
 * multiplicities and life-cycle status. The transported-bus list names the CAN and LIN bus helpers
 * as its element types, so building this descriptor also reads theirs. Callers need no setup
 * before reading TypeDescriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///Standard helper class for M2.AUTOSAR interface IIeee1722TpAcfConnection.
    ///</summary>	
    public class IIeee1722TpAcfConnectionHelper
    {

        /// <summary>
        /// Holds the one descriptor shared by every caller. It stays null until the getter below
        /// first runs, and no code here resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only on the first read. Every later read skips this
                // whole block and returns the object that is already filled in.
                if (_typeDescriptor == null)
                {
                    // The new descriptor must be stored in the field before anything else. The
                    // self-reference below depends on this: once the field is non-null, a nested
                    // read of TypeDescriptor returns this partly built object instead of entering
                    // the block again and recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722TpAcfConnection));
                    _typeDescriptor.XsdName = @"IIeee1722TpAcfConnection";
                    _typeDescriptor.QualifiedName = @"IEEE1722TpAcfConnection";
                    _typeDescriptor.Description = @"ACF IEEE1722Tp connection.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Reading TypeDescriptor here re-enters the getter, finds the field set and
                    // returns this same object. The realized-interface list therefore starts with
                    // the descriptor itself, followed by IIeee1722TpConnection's descriptor and
                    // then the more general ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The full namespace makes this entry take the helper from
                    // Foundation.Implementation by name, whichever using directives are in scope.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor acfMaxTransitTime;
                    // The descriptor that AddNew returns is not added anywhere else, so the
                    // assignments that follow fill it in place. The five properties are added in
                    // alphabetical order of Name.
                    acfMaxTransitTime = _typeDescriptor.PropertyDescriptors.AddNew();
                    acfMaxTransitTime.Name = @"AcfMaxTransitTime";
                    acfMaxTransitTime.XsdName = @"ACF-MAX-TRANSIT-TIME";
                    acfMaxTransitTime.QualifiedName = @"IEEE1722TpAcfConnection.acfMaxTransitTime";
                    acfMaxTransitTime.Description = @"Defines the time offset that is added to the current time at the producer in order to get the ""presentation time"" (in seconds) when content shall be presented at the consumers.";
                    // A lower bound of 0 and an upper bound of 1 make this an optional single
                    // value. Unlike the bus list below, it gets no element type descriptor.
                    acfMaxTransitTime.LowerMultiplicity = 0;
                    acfMaxTransitTime.UpperMultiplicity = 1;
                    acfMaxTransitTime.LifeCycleStatus = @"valid";
                    IPropertyDescriptor acfTransportedBuss;
                    acfTransportedBuss = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName use the plural list forms AcfTransportedBuss and
                    // ACF-TRANSPORTED-BUSS, while QualifiedName keeps the singular model role
                    // acfTransportedBus.
                    acfTransportedBuss.Name = @"AcfTransportedBuss";
                    acfTransportedBuss.XsdName = @"ACF-TRANSPORTED-BUSS";
                    acfTransportedBuss.QualifiedName = @"IEEE1722TpAcfConnection.acfTransportedBus";
                    acfTransportedBuss.Description = @"Definition of the transported busses over this ACF connection. [LifeCycleStatus = CANDIDATE!!!]";
                    // Two element types are registered, so an entry in this list may be described
                    // by either the CAN bus helper's descriptor or the LIN bus helper's
                    // descriptor.
                    acfTransportedBuss.TypeDescriptors.Add(IIeee1722TpAcfCanHelper.TypeDescriptor);
                    acfTransportedBuss.TypeDescriptors.Add(IIeee1722TpAcfLinHelper.TypeDescriptor);
                    acfTransportedBuss.LowerMultiplicity = 0;
                    // 2147483647 is int.MaxValue, the largest bound an int can hold. Together with
                    // the lower bound of 0, the list may be empty or hold any number of buses.
                    acfTransportedBuss.UpperMultiplicity = 2147483647;
                    // The list is marked splittable. Its split key names two comma-separated paths
                    // as the key for its entries: each bus's shortName and its variation point's
                    // shortLabel.
                    acfTransportedBuss.IsSplitable = true;
                    acfTransportedBuss.Splitkey = @"acfTransportedBus.shortName, acfTransportedBus.variationPoint.shortLabel";
                    // postBuild is recorded as the latest binding time for this variant list; none
                    // of the scalar properties sets a binding time.
                    acfTransportedBuss.LatestBindingTime = @"postBuild";
                    // This property is candidate while the type itself is valid, which matches the
                    // CANDIDATE tag in its description.
                    acfTransportedBuss.LifeCycleStatus = @"candidate";
                    IPropertyDescriptor collectionThreshold;
                    collectionThreshold = _typeDescriptor.PropertyDescriptors.AddNew();
                    collectionThreshold.Name = @"CollectionThreshold";
                    collectionThreshold.XsdName = @"COLLECTION-THRESHOLD";
                    collectionThreshold.QualifiedName = @"IEEE1722TpAcfConnection.collectionThreshold";
                    collectionThreshold.Description = @"Defines the size threshold in bytes which, when exceeded, triggers the sending of the IEEE1722Tp ACF message, even when the maxium IEEE1722Tp ACF message size has not been reached yet.";
                    // This uses the same optional 0..1 shape as the other scalar settings. The
                    // byte threshold and the timeout in seconds are separate descriptors with no
                    // link between them here.
                    collectionThreshold.LowerMultiplicity = 0;
                    collectionThreshold.UpperMultiplicity = 1;
                    collectionThreshold.LifeCycleStatus = @"valid";
                    IPropertyDescriptor collectionTimeout;
                    collectionTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
                    collectionTimeout.Name = @"CollectionTimeout";
                    collectionTimeout.XsdName = @"COLLECTION-TIMEOUT";
                    collectionTimeout.QualifiedName = @"IEEE1722TpAcfConnection.collectionTimeout";
                    collectionTimeout.Description = @"When this timeout expires the IEEE1722Tp ACF message is triggered for sending. The respective timer is started when the first Pdu is put into the IEEE1722Tp ACF message. Defined in seconds.";
                    collectionTimeout.LowerMultiplicity = 0;
                    collectionTimeout.UpperMultiplicity = 1;
                    collectionTimeout.LifeCycleStatus = @"valid";
                    IPropertyDescriptor mixedBusTypeCollection;
                    mixedBusTypeCollection = _typeDescriptor.PropertyDescriptors.AddNew();
                    mixedBusTypeCollection.Name = @"MixedBusTypeCollection";
                    mixedBusTypeCollection.XsdName = @"MIXED-BUS-TYPE-COLLECTION";
                    mixedBusTypeCollection.QualifiedName = @"IEEE1722TpAcfConnection.mixedBusTypeCollection";
                    mixedBusTypeCollection.Description = @"Defines if this ACF-stream is allowed to collect ACF-messages of different bus kinds (i.e. whether it is allowed to collect CAN and LIN ACF-messages in one ACF-stream message).";
                    mixedBusTypeCollection.LowerMultiplicity = 0;
                    mixedBusTypeCollection.UpperMultiplicity = 1;
                    mixedBusTypeCollection.LifeCycleStatus = @"valid";
                }
                // Returns the cached descriptor, which is the same instance on every call after
                // the first.
                return _typeDescriptor;
            }
        }

    }

}
