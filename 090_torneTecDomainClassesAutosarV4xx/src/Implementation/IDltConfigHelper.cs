/*
 * Builds, once and on first read, the metadata descriptor for the IDltConfig interface. It records
 * the interface's XML and qualified names, the interfaces it realizes and six property
 * descriptors: an ECU id, an ECU reference, log channels, global time domains and two support
 * flags. While filling it, the getter reads other helpers' TypeDescriptor properties, so the first
 * read here also triggers their lazy construction. Every later read returns the same shared
 * instance, so callers that change it change it for all users.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDltConfigHelper
    {
        /// <summary>
        /// Cached descriptor, null until TypeDescriptor is first read and then kept for the life of
        /// the process.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything is filled in. A read of TypeDescriptor
                    // made during construction, including the self-add a few lines below, then
                    // returns this instance instead of starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDltConfig));
                    _typeDescriptor.XsdName = "IDltConfig";
                    _typeDescriptor.QualifiedName = "DltConfig";
                    _typeDescriptor.Description = "This element defines a Dlt configuration for a specific Ecu.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads TypeDescriptor again. Because the field is already set, the
                    // descriptor adds itself to its own realized-interface list rather than
                    // recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region IPropertyDescriptors
                    // Each block below appends a fresh descriptor with AddNew and then fills it,
                    // so the order of the blocks is the order of PropertyDescriptors.
                    IPropertyDescriptor propDescr;
                    // DltEcuId
                    propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescr.Name = "DltEcuId";
                    propDescr.XsdName = "DLT-ECU-ID";
                    propDescr.QualifiedName = "DltConfig.dltEcuId";
                    propDescr.Description = "This attribute defines the name of the ECU for use within the Dlt protocol. [LifeCycleStatus = REMOVED!!!]";
                    propDescr.LowerMultiplicity = 0;
                    propDescr.UpperMultiplicity = 1;
                    // This property stays in the list but is marked removed. Like the two support
                    // flags further down, it gets no type descriptor.
                    propDescr.LifeCycleStatus = "removed";
                    // DltEcu
                    propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescr.Name = "DltEcuRef";
                    propDescr.XsdName = "DLT-ECU-REF";
                    propDescr.QualifiedName = "DltConfig.dltEcu";
                    propDescr.Description = "Reference to the Ecu representation in the Log And Trace Extract.";
                    // Reading IDltEcuObjectRefHelper.TypeDescriptor builds that descriptor, and
                    // through it IDltEcuHelper's, if they do not exist yet.
                    propDescr.TypeDescriptors.Add(IDltEcuObjectRefHelper.TypeDescriptor);
                    propDescr.LowerMultiplicity = 0;
                    propDescr.UpperMultiplicity = 1;
                    propDescr.LifeCycleStatus = "valid";
                    // DltLogChannel
                    propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescr.Name = "DltLogChannels";
                    propDescr.XsdName = "DLT-LOG-CHANNELS";
                    propDescr.QualifiedName = "DltConfig.dltLogChannel";
                    propDescr.Description = "Describes the DltLogChannels that are configured for the log/trace message output";
                    propDescr.TypeDescriptors.Add(IDltLogChannelHelper.TypeDescriptor);
                    propDescr.LowerMultiplicity = 0;
                    // int.MaxValue as the upper bound stands for an unbounded list, so
                    // 0..int.MaxValue allows zero or more log channels.
                    propDescr.UpperMultiplicity = int.MaxValue;
                    propDescr.LifeCycleStatus = "valid";
                    // GlobalTimeDomain
                    propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescr.Name = "GlobalTimeDomains";
                    propDescr.XsdName = "GLOBAL-TIME-DOMAINS";
                    propDescr.QualifiedName = "DltConfig.globalTimeDomain";
                    propDescr.Description = "Reference to the GlobalTimeDomain this DltConfig shall be synchronized with This property was modified due to atpVariation (DirectedAssociationPattern).";
                    propDescr.TypeDescriptors.Add(IGlobalTimeDomainRefConditionalHelper.TypeDescriptor);
                    propDescr.LowerMultiplicity = 0;
                    propDescr.UpperMultiplicity = int.MaxValue;
                    // The property is marked splittable. Splitkey lists two paths, the referenced
                    // domain and its variation point's short label, as the key for entries of this
                    // list.
                    propDescr.IsSplitable = true;
                    propDescr.Splitkey = "globalTimeDomain.globalTimeDomain, globalTimeDomain.variationPoint.shortLabel";
                    propDescr.LatestBindingTime = "systemDesignTime";
                    propDescr.LifeCycleStatus = "valid";
                    // SessionIdSupport
                    propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescr.Name = "SessionIdSupport";
                    propDescr.XsdName = "SESSION-ID-SUPPORT";
                    propDescr.QualifiedName = "DltConfig.sessionIdSupport";
                    propDescr.Description = "This attribute defines whether the sessionId is used or not.";
                    propDescr.LowerMultiplicity = 0;
                    propDescr.UpperMultiplicity = 1;
                    propDescr.LifeCycleStatus = "valid";
                    // TimestampSupport
                    propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescr.Name = "TimestampSupport";
                    propDescr.XsdName = "TIMESTAMP-SUPPORT";
                    propDescr.QualifiedName = "DltConfig.timestampSupport";
                    propDescr.Description = "This attribute defines whether a timestamp shall be added to the Dlt messages or not.";
                    propDescr.LowerMultiplicity = 0;
                    propDescr.UpperMultiplicity = 1;
                    propDescr.LifeCycleStatus = "valid";
                    #endregion
                }
                // After the first read, only this return runs.
                return _typeDescriptor;
            }
        }
    }
}
