/*
 * Builds the descriptor for the SecureCommunicationFreshnessProps interface on first read and
 * caches it. The getter sets names and status, links the descriptor to itself and to its
 * identifiable and referrable bases, then registers five optional simple-valued properties for the
 * freshness counter or timestamp settings. ISecureCommunicationFreshnessPropsObjectRefHelper reads
 * this cached instance to type its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecureCommunicationFreshnessPropsHelper
    {
        /// <summary>
        /// Null until the first read, then the single descriptor returned to every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized interfaces are added, so the self-read below
                    // returns this object instead of starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(ISecureCommunicationFreshnessProps));
                                _typeDescriptor.XsdName = "ISecureCommunicationFreshnessProps";
            _typeDescriptor.QualifiedName = "SecureCommunicationFreshnessProps";
                _typeDescriptor.Description = "Freshness properties used to configure SecuredIPdus.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Adds the descriptor to its own realized list, followed by the base descriptors
                // in the order written, each built lazily by its own helper.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                #region PropertyDescriptors
// The five properties are registered in this order, which is the order a caller enumerating
// PropertyDescriptors will see them in.
IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Its description ties it to UseFreshnessTimestamp being false, but
                        // nothing in this metadata links the two descriptors, so any such rule has
                        // to be enforced elsewhere.
                        propertyDescriptor.Name = "FreshnessCounterSyncAttempts";
            propertyDescriptor.XsdName = "FRESHNESS-COUNTER-SYNC-ATTEMPTS";
            propertyDescriptor.QualifiedName = "SecureCommunicationFreshnessProps.freshnessCounterSyncAttempts";
            propertyDescriptor.Description = "This attribute defines the number of Freshness Counter re-synchronization attempts when a verification failed for a Secured I-PDU. If the value is zero, there will be no additional verification attempt to synchronize with a potentially better fitting Freshness Counter value. This attribute is only applicable if useFreshnessTimestamp is FALSE.";
            // Every property here is 0..1 and has no type descriptor, so each holds at most one
            // plain value, not a reference.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                        // By its description the value multiplies a microsecond base: a factor of
                        // 1000 makes one timestamp increment equal 1000 µs, or 1 ms.
                        propertyDescriptor2.Name = "FreshnessTimestampTimePeriodFactor";
            propertyDescriptor2.XsdName = "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR";
            propertyDescriptor2.QualifiedName = "SecureCommunicationFreshnessProps.freshnessTimestampTimePeriodFactor";
            propertyDescriptor2.Description = "This attribute defines a factor that specifies the time period for the Freshness Timestamp. It holds a multiplication factor that specifies the concrete meaning of a Freshness Timestamp increment by one on basis of microseconds.";
            propertyDescriptor2.LowerMultiplicity = 0;
            propertyDescriptor2.UpperMultiplicity = 1;
            propertyDescriptor2.LifeCycleStatus = "valid";
IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The full counter length and the transmitted length below are stored as
                        // separate, unrelated descriptors. The metadata does not require the
                        // transmitted length to be no larger than the full length.
                        propertyDescriptor3.Name = "FreshnessValueLength";
            propertyDescriptor3.XsdName = "FRESHNESS-VALUE-LENGTH";
            propertyDescriptor3.QualifiedName = "SecureCommunicationFreshnessProps.freshnessValueLength";
            propertyDescriptor3.Description = "This attribute defines the complete length in bits of the Freshness Value. As long as the key doesnt change the counter shall not overflow. The length of the counter shall be determined based on the expected life time of the corresponding key and frequency of usage of the counter.";
            propertyDescriptor3.LowerMultiplicity = 0;
            propertyDescriptor3.UpperMultiplicity = 1;
            propertyDescriptor3.LifeCycleStatus = "valid";
IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                        // By its description, with a full length of 64 and a value of 8, only the
                        // 8 least significant bits are placed in the payload, and a value of 0
                        // places none.
                        propertyDescriptor4.Name = "FreshnessValueTxLength";
            propertyDescriptor4.XsdName = "FRESHNESS-VALUE-TX-LENGTH";
            propertyDescriptor4.QualifiedName = "SecureCommunicationFreshnessProps.freshnessValueTxLength";
            propertyDescriptor4.Description = "This attribute defines the length in bits of the Freshness Value to be included in the payload of the Secured I-PDU. This length is specific to the least significant bits of the complete Freshness Counter. If the attribute is 0 no Freshness Value is included in the Secured I-PDU.";
            propertyDescriptor4.LowerMultiplicity = 0;
            propertyDescriptor4.UpperMultiplicity = 1;
            propertyDescriptor4.LifeCycleStatus = "valid";
IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                        // A true value selects timestamps, and a false value selects counters.
                        // This is also the case in which FreshnessCounterSyncAttempts applies.
                        propertyDescriptor5.Name = "UseFreshnessTimestamp";
            propertyDescriptor5.XsdName = "USE-FRESHNESS-TIMESTAMP";
            propertyDescriptor5.QualifiedName = "SecureCommunicationFreshnessProps.useFreshnessTimestamp";
            propertyDescriptor5.Description = "This attribute specifies whether the Freshness Value is generated through individual Freshness Counters or by a Timestamps. The value is set to TRUE when Timestamps are used.";
            propertyDescriptor5.LowerMultiplicity = 0;
            propertyDescriptor5.UpperMultiplicity = 1;
            propertyDescriptor5.LifeCycleStatus = "valid";
                #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
