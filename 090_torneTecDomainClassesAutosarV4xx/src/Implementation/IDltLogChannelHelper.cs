/*
 * Builds a metadata description of the DltLogChannel interface the first time it is read and keeps
 * it in a static field for every later reader. That first read creates the descriptor and stores
 * it. It then fills in the identity strings, the list of interface descriptors the type realizes,
 * and one property descriptor per modelled attribute. Each property descriptor gets an XML name, a
 * qualified name, multiplicity bounds and a lifecycle status. Reference-valued properties also
 * point at the descriptor of their reference type, so this first read can also build other
 * helpers' descriptors, including one read from inside this same getter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Diagnostics;
    using torneTec;
    using torneTec.DomainClasses;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using DC = torneTec.DomainClasses;
    using AUTOSAR = torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Holds no instance state; all access goes through the static TypeDescriptor property.
    /// </summary>
    public class IDltLogChannelHelper
    {
        /// <summary>
        /// Cache for the descriptor: null until TypeDescriptor is first read, then reused, and
        /// never reset by this class.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the same descriptor object on every read after the first, fully populated once
        /// that first read has returned.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The cast to object forces a plain reference comparison, so an equality operator
                // defined on the descriptor types cannot change whether the build runs.
                if ((object)_typeDescriptor == null)
                {
                    // The field is assigned before any member is filled in, and the self-reference
                    // below depends on this. When the getter is re-entered during the build, it
                    // finds a non-null field and returns this partly built object instead of
                    // recursing without end.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDltLogChannel));
                    // XsdName keeps the interface name, while QualifiedName drops the leading I.
                    // That gives the meta-class name which prefixes every property's QualifiedName
                    // below, e.g. DltLogChannel.logChannelId.
                    _typeDescriptor.XsdName = "IDltLogChannel";
                    _typeDescriptor.QualifiedName = "DltLogChannel";
                    _typeDescriptor.Description = "This element contains the settings for the log/trace message output for a tuple of ApplicationId and ContextId (verbose mode) or a SessionId (non-verbose mode).";
                    _typeDescriptor.IsInterface = true;
                    // LifeCycleStatus is a free string; this file uses only "valid" and "removed",
                    // at type and property level alike.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltLogChannelHelper.TypeDescriptor);
                    // The remaining entries list the inherited interfaces as a flat sequence, not
                    // only the direct parent, ending with the Foundation-level
                    // IAutosarObjectHelper from another namespace. Each read may build that
                    // helper's descriptor on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors
                    {
                        // Each property is built in its own brace block so the local name result
                        // can be declared afresh each time. The descriptor comes from AddNew on
                        // the owning type and is filled in place, so the order of these blocks is
                        // the order of the AddNew calls.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Name is the .NET-side property name and carries a Refs suffix for this
                        // list of references. XsdName is the upper-case hyphenated XML element
                        // name, and QualifiedName uses the singular role name applicationContext.
                        result.Name = "ApplicationContextRefs";
                        result.XsdName = "APPLICATION-CONTEXT-REFS";
                        result.QualifiedName = "DltLogChannel.applicationContext";
                        result.Description = "Reference to the Swc that produces the log or trace message. Please note that this reference shall not be set in case that the Bsw module produces the associated log or trace messages.";
                        // Only reference-valued properties get a TypeDescriptors entry; here it
                        // names the reference type of the list items.
                        result.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltContextObjectRefHelper.TypeDescriptor);
                        result.LowerMultiplicity = 0;
                        // A lower bound of 0 with an upper bound of int.MaxValue marks an
                        // optional, unbounded list; the single-valued properties below use 0 and 1
                        // instead.
                        result.UpperMultiplicity = int.MaxValue;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "ApplicationDescription";
                        result.XsdName = "APPLICATION-DESCRIPTION";
                        result.QualifiedName = "DltLogChannel.applicationDescription";
                        result.Description = "This attribute can be used to describe the applicationId that is used in the log and trace message in more detail. [LifeCycleStatus = REMOVED!!!]";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        // Properties marked "removed" are still described, so a consumer must read
                        // LifeCycleStatus rather than treat every listed property as current. The
                        // same holds for ApplicationId, ContextDescription, ContextId and
                        // SessionId.
                        result.LifeCycleStatus = "removed";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "ApplicationId";
                        result.XsdName = "APPLICATION-ID";
                        result.QualifiedName = "DltLogChannel.applicationId";
                        result.Description = "This attribute identifies the SW-C/BSW module in the log and trace message. [LifeCycleStatus = REMOVED!!!]";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "removed";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "ContextDescription";
                        result.XsdName = "CONTEXT-DESCRIPTION";
                        result.QualifiedName = "DltLogChannel.contextDescription";
                        result.Description = "This attribute can be used to describe the contextId that is used in the log and trace message in more detail. [LifeCycleStatus = REMOVED!!!]";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "removed";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "ContextId";
                        result.XsdName = "CONTEXT-ID";
                        result.QualifiedName = "DltLogChannel.contextId";
                        result.Description = "This attribute is used to group log and trace messages produced by a SW-C/BSW modules to distinguish functionality (representing e.g. a library of the adaptive foundation linked into the application). [LifeCycleStatus = REMOVED!!!]";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "removed";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Plain-valued attributes such as this one get no TypeDescriptors entry,
                        // so their value type is not recorded in this descriptor.
                        result.Name = "DefaultTraceState";
                        result.XsdName = "DEFAULT-TRACE-STATE";
                        result.QualifiedName = "DltLogChannel.defaultTraceState";
                        result.Description = "This attributes defines the default trace status.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "DltMessageRefs";
                        result.XsdName = "DLT-MESSAGE-REFS";
                        result.QualifiedName = "DltLogChannel.dltMessage";
                        result.Description = "Reference to DltMessages that can be transported over the DltLogChannel in the DltPdu.";
                        // Like ApplicationContextRefs, an optional unbounded list, here of
                        // DltMessage references.
                        result.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltMessageObjectRefHelper.TypeDescriptor);
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = int.MaxValue;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        // LogChannelId, DefaultTraceState, NonVerboseMode and
                        // SegmentationSupported share Name and XsdName with properties of the
                        // DltLogSink descriptor; only the QualifiedName prefix tells the owners
                        // apart.
                        result.Name = "LogChannelId";
                        result.XsdName = "LOG-CHANNEL-ID";
                        result.QualifiedName = "DltLogChannel.logChannelId";
                        result.Description = "This attribute identifies the Channel for usage within the Log And Trace protocol.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "LogTraceDefaultLogThreshold";
                        result.XsdName = "LOG-TRACE-DEFAULT-LOG-THRESHOLD";
                        result.QualifiedName = "DltLogChannel.logTraceDefaultLogThreshold";
                        result.Description = "This attribute allows to set a log level Threshold for Log Level filtering.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "NonVerboseMode";
                        result.XsdName = "NON-VERBOSE-MODE";
                        result.QualifiedName = "DltLogChannel.nonVerboseMode";
                        result.Description = "This attribute defines whether this channel supports non-Verbose Dlt messages. If disabled only verbose mode messages shall be used.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "RxPduTriggeringRef";
                        result.XsdName = "RX-PDU-TRIGGERING-REF";
                        result.QualifiedName = "DltLogChannel.rxPduTriggering";
                        result.Description = "Reference to DltPdu that is received by the DltLogChannel";
                        // RxPduTriggeringRef and TxPduTriggeringRef use the same PduTriggering
                        // reference type and differ only in their names; each holds at most one
                        // reference.
                        result.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringObjectRefHelper.TypeDescriptor);
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "SegmentationSupported";
                        result.XsdName = "SEGMENTATION-SUPPORTED";
                        result.QualifiedName = "DltLogChannel.segmentationSupported";
                        result.Description = "If enabled, segmentation will be used if a DLT message is larger than Pdu.length referenced via DltLogChannel.txPduTriggering.";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "SessionId";
                        result.XsdName = "SESSION-ID";
                        result.QualifiedName = "DltLogChannel.sessionId";
                        // SessionId is the fifth removed property. The condition its description
                        // places on the aggregating DltConfig is kept here only as text.
                        result.Description = "This attribute allows distinguishing log/trace messages from different instances of the same SW-C. It is required if sessionIdSupport of the aggregating DltConfig is True. [LifeCycleStatus = REMOVED!!!]";
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "removed";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "TxPduTriggeringRef";
                        result.XsdName = "TX-PDU-TRIGGERING-REF";
                        result.QualifiedName = "DltLogChannel.txPduTriggering";
                        result.Description = "Reference to DltPdu that is transmitted by the DltLogChannel.";
                        result.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringObjectRefHelper.TypeDescriptor);
                        result.LowerMultiplicity = 0;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                }
                // Reached with the cached instance on every read; on the first read the object has
                // by now received all of its identity, interface and property entries.
                return _typeDescriptor;
            }
        }
    }
}
