/*
 * Builds, on first read, a static metadata description of the DltLogSink interface and returns the
 * same object on every later read. The build sets the type's identity strings and records the flat
 * list of interfaces it realizes. It then adds one property descriptor per attribute of a log
 * output sink: console buffering, log and trace defaults, network endpoint, file path, queue size
 * and segmentation. Only the endpoint property names a target type, so the first read also builds
 * the descriptor for Ethernet endpoint configuration references. IDltLogSinkObjectRefHelper reads
 * this descriptor while building its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Diagnostics;
    using torneTec;
    using torneTec.DomainClasses;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using DC = torneTec.DomainClasses;
    using AUTOSAR = torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// A static-only holder; nothing here is per instance.
    /// </summary>
    public class IDltLogSinkHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the shared descriptor.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Reference comparison through object, so the build runs exactly when nothing has
                // been cached yet.
                if ((object)_typeDescriptor == null)
                {
                    // Assigning the field first lets the getter be re-entered during the build
                    // without creating a second descriptor, as happens with the self-reference a
                    // few lines down.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDltLogSink));
                    _typeDescriptor.XsdName = "IDltLogSink";
                    // The QualifiedName DltLogSink is the prefix used by every property's
                    // QualifiedName below.
                    _typeDescriptor.QualifiedName = "DltLogSink";
                    _typeDescriptor.Description = "The meta-class defines the output sink for DltLogMessages";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltLogSinkHelper.TypeDescriptor);
                    // Compared with the log channel, this list adds the deployment, packaging,
                    // collection and variation-point interfaces, and GalroDorElementHelper. Code
                    // that searches the list for any of those descriptors will therefore find a
                    // match for DltLogSink.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // IHasVariationPointHelper is appended after the Foundation-level
                    // IAutosarObjectHelper, so a position in this list does not follow inheritance
                    // depth.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors
                    {
                        // Each block gets a fresh descriptor from AddNew and fills it in place;
                        // the local name result is scoped to the block so it can be reused.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        // All nine sink properties are optional and single-valued, with bounds 0
                        // and 1, and all are marked valid.
                        result.Name = "BufferOutput";
                        result.XsdName = "BUFFER-OUTPUT";
                        result.QualifiedName = "DltLogSink.bufferOutput";
                        result.Description = "This attribute defines whether a buffer is used in case that the output sink is the console.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Has the same description as the channel's LogTraceDefaultLogThreshold
                        // but a different Name and XsdName, so a lookup by either key does not
                        // match one to the other.
                        result.Name = "DefaultLogThreshold";
                        result.XsdName = "DEFAULT-LOG-THRESHOLD";
                        result.QualifiedName = "DltLogSink.defaultLogThreshold";
                        result.Description = "This attribute allows to set a log level Threshold for Log Level filtering.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "DefaultTraceState";
                        result.XsdName = "DEFAULT-TRACE-STATE";
                        result.QualifiedName = "DltLogSink.defaultTraceState";
                        result.Description = "This attributes defines the default trace status.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "EndpointConfigurationRef";
                        result.XsdName = "ENDPOINT-CONFIGURATION-REF";
                        result.QualifiedName = "DltLogSink.endpointConfiguration";
                        result.Description = "Network configuration (Protocol, Port, IP Address) for transmission of dlt messages on a specific VLAN.";
                        // The sink's only reference-valued property, and so the only one with a
                        // TypeDescriptors entry. Unlike the channel's list references, it holds at
                        // most one target.
                        result.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPlatformModuleEthernetEndpointConfigurationObjectRefHelper.TypeDescriptor);
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Shares Name and XsdName with the channel's LogChannelId; the DltLogSink
                        // prefix in QualifiedName keeps them distinct.
                        result.Name = "LogChannelId";
                        result.XsdName = "LOG-CHANNEL-ID";
                        result.QualifiedName = "DltLogSink.logChannelId";
                        result.Description = "This attribute identifies the LogChannel for usage within the Log And Trace protocol.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "NonVerboseMode";
                        result.XsdName = "NON-VERBOSE-MODE";
                        result.QualifiedName = "DltLogSink.nonVerboseMode";
                        result.Description = "This attribute defines whether this DltLogSink supports non-Verbose Dlt messages. If disabled only verbose mode messages shall be used.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "Path";
                        result.XsdName = "PATH";
                        result.QualifiedName = "DltLogSink.path";
                        result.Description = "This attribute defines the path to the file that is used as output sink.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        // No TypeDescriptors entry, so the unit named in the description exists
                        // here only as text.
                        result.Name = "QueueSize";
                        result.XsdName = "QUEUE-SIZE";
                        result.QualifiedName = "DltLogSink.queueSize";
                        result.Description = "Length of the queue (in which messages can be stored before processing) in the unit \"Log message\".";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The description refers to DltLogSink.endpointConfiguration by its
                        // QualifiedName, which matches the EndpointConfigurationRef descriptor
                        // above.
                        result.Name = "SegmentationSupported";
                        result.XsdName = "SEGMENTATION-SUPPORTED";
                        result.QualifiedName = "DltLogSink.segmentationSupported";
                        result.Description = "If enabled, segmentation will be used for DLT messages that are larger than EthernetCommunicationConnector.maximumTransmissionUnit referenced via DltLogSink.endpointConfiguration.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                }
                // Returns the cached descriptor, fully populated once the first read has
                // completed.
                return _typeDescriptor;
            }
        }
    }
}
