/*
 * Builds one shared metadata descriptor for the ISomeipSdRule interface the first time it is
 * requested, and returns that same object on every later request. The getter sets the schema name,
 * qualified name, description and candidate status, and lists the interfaces the descriptor
 * realizes. It then appends one property descriptor for each filter field of the rule. All eight
 * fields are optional single values, and none is given a type descriptor of its own, unlike the
 * reference properties in the server configuration helpers. The only state is the static field,
 * which the getter both tests and fills.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for using 'ISomeipSdRule' type descriptors.
    /// </summary>
    public class ISomeipSdRuleHelper
    {
        #region private member attributes

        /// <summary>
        /// Field member for the the corresponding type descriptor singleton.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        #endregion

        #region public properties

        /// <summary>
        /// Gets the type descriptor that is associated with the type 'ISomeipSdRule'.
        /// </summary>
        /// <value>The associated type descriptor.</value>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            // Only the first call builds the descriptor. Every later call skips the block and
            // returns the cached instance, so a change below takes effect only for the first
            // caller in the process.
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other step so that the self-reference
                    // further down finds a non-null value. Because of this order, if a later step
                    // throws, the field already holds a partly filled descriptor, and later calls
                    // return it as it is.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipSdRule));
                    _typeDescriptor.XsdName = "ISomeipSdRule";
                    _typeDescriptor.QualifiedName = "SomeipSdRule";
                    _typeDescriptor.Description = "Configuration of SOME/IP Service Discovery firewall rules";
                    _typeDescriptor.IsInterface = true;
                    // The rule and each of its properties are marked "candidate", whereas the
                    // server configuration helpers below use "valid".
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Reading TypeDescriptor here re-enters this getter. The field was set above,
                    // so the null test fails and the getter returns the same half-built instance.
                    // The descriptor therefore lists itself as a realized interface instead of
                    // recursing without end. Moving this line above the assignment would recurse
                    // until the stack overflows.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The foundation helper builds its own descriptor on its first use, so the
                    // first access to this property can build more than one descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // One local variable is reused for all eight properties. Each AddNew appends a
                    // fresh descriptor to the collection and returns it, and the lines after it
                    // configure that descriptor until the next AddNew. When adding a property,
                    // copy the whole block including its AddNew, or its settings will overwrite
                    // the previous property.
                    Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EntryType";
                    propertyDescriptor.XsdName = "ENTRY-TYPE";
                    propertyDescriptor.QualifiedName = "SomeipSdRule.entryType";
                    propertyDescriptor.Description = "Filter for SOME/IP SD messages in which the entryType in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    // Lower 0 and upper 1 make the entry type optional and single: a rule may
                    // leave it out or give it once, but not twice. Every filter below repeats the
                    // same 0..1 pair.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EventGroupId";
                    propertyDescriptor.XsdName = "EVENT-GROUP-ID";
                    propertyDescriptor.QualifiedName = "SomeipSdRule.eventGroupId";
                    propertyDescriptor.Description = "Filter for SOME/IP SD messages in which the eventGroupId in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    // MaxMajorVersion pairs with MinMajorVersion further down to describe a
                    // version range. Each is stored as an independent 0..1 property, so the
                    // descriptor sets no relation between the two bounds. For example, a rule may
                    // give only a maximum of 3 and no minimum.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MaxMajorVersion";
                    propertyDescriptor.XsdName = "MAX-MAJOR-VERSION";
                    propertyDescriptor.QualifiedName = "SomeipSdRule.maxMajorVersion";
                    propertyDescriptor.Description = "Filter for SOME/IP SD messages in which the MajorVersion in the SOME/IP header is smaller or equal than maxMajorVersion. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    // The minor-version bounds follow the same pattern as the major ones: two
                    // separate optional properties, with the comparison direction stated only in
                    // the description text.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MaxMinorVersion";
                    propertyDescriptor.XsdName = "MAX-MINOR-VERSION";
                    propertyDescriptor.QualifiedName = "SomeipSdRule.maxMinorVersion";
                    propertyDescriptor.Description = "Filter for SOME/IP SD messages in which the MinorVersion in the SOME/IP header is smaller or equal than maxMinorVersion. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MinMajorVersion";
                    propertyDescriptor.XsdName = "MIN-MAJOR-VERSION";
                    propertyDescriptor.QualifiedName = "SomeipSdRule.minMajorVersion";
                    propertyDescriptor.Description = "Filter for SOME/IP SD messages in which the MajorVersion in the SOME/IP header is greater or equal than minMajorVersion. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MinMinorVersion";
                    propertyDescriptor.XsdName = "MIN-MINOR-VERSION";
                    propertyDescriptor.QualifiedName = "SomeipSdRule.minMinorVersion";
                    propertyDescriptor.Description = "Filter for SOME/IP SD messages in which the MinorVersion in the SOME/IP header is greater or equal than minMinorVersion. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    // The two identifier filters are exact-match filters by their descriptions.
                    // Like the others, they are optional, so a rule that omits both places no
                    // constraint on either identifier.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServiceInstanceId";
                    propertyDescriptor.XsdName = "SERVICE-INSTANCE-ID";
                    propertyDescriptor.QualifiedName = "SomeipSdRule.serviceInstanceId";
                    propertyDescriptor.Description = "Filter for SOME/IP SD messages in which the serviceInstanceId in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServiceInterfaceId";
                    propertyDescriptor.XsdName = "SERVICE-INTERFACE-ID";
                    propertyDescriptor.QualifiedName = "SomeipSdRule.serviceInterfaceId";
                    propertyDescriptor.Description = "Filter for SOME/IP SD messages in which the serviceInterfaceId in the SOME/IP header matches. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                }

                // On the first call this is the descriptor just built, and afterwards it is the
                // cached one. Callers all share one object, so anything a caller adds to its
                // collections is seen by every other caller.
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
