namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implementation of domain class <see cref="IDltLogChannel"/>. Represents an AUTOSAR element of type '<c>DltLogChannel</c>'. The design of this class was derived from AUTOSAR standard element '<c>DLT-LOG-CHANNEL</c>'. This element contains the settings for the log/trace message output for a tuple of ApplicationId and ContextId (verbose mode) or a SessionId (non-verbose mode).
    /// </summary>
    public class DltLogChannel : AutosarIdentifiableObject, IDltLogChannel
    {
        private IDltContextObjectRefCollection _applicationContextRefs;
        private string _applicationDescription;
        private string _applicationId;
        private string _contextDescription;
        private string _contextId;
        private DltDefaultTraceStateEnum _defaultTraceState;
        private bool _hasDefaultTraceState;
        private IDltMessageObjectRefCollection _dltMessageRefs;
        private string _logChannelId;
        private LogTraceDefaultLogLevelEnum _logTraceDefaultLogThreshold;
        private bool _hasLogTraceDefaultLogThreshold;
        private string _nonVerboseMode;
        private IPduTriggeringObjectRef _rxPduTriggeringRef;
        private string _segmentationSupported;
        private string _sessionId;
        private IPduTriggeringObjectRef _txPduTriggeringRef;

        /// <summary>
        /// Initializes a new instance of the <see cref="DltLogChannel"/> class.
        /// </summary>
        public DltLogChannel()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DltLogChannel"/> class.
        /// </summary>
        /// <param name="parent">The owner of the new element.</param>
        public DltLogChannel(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DltLogChannel"/> class.
        /// </summary>
        /// <param name="shortName">The short name of the element.</param>
        public DltLogChannel(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets containing ApplicationId and ContextId pairs. 
        /// </summary>
        public IDltContextObjectRefCollection ApplicationContextRefs
        {
            get
            {
                // Created on first access, so this getter never returns null and callers may add
                // entries directly.
                if (this._applicationContextRefs == null)
                {
                    this._applicationContextRefs = new DltContextObjectRefCollection(this);
                }

                return this._applicationContextRefs;
            }
        }

        /// <summary>
        /// Gets or sets the description of the Application (ApplicationId).
        /// </summary>
        public string ApplicationDescription
        {
            get
            {
                return this._applicationDescription;
            }

            set
            {
                this._applicationDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets the id of the application (like application) of the DLT ECU. 
        /// </summary>
        public string ApplicationId
        {
            get
            {
                return this._applicationId;
            }

            set
            {
                this._applicationId = value;
            }
        }

        /// <summary>
        /// Gets or sets the description of the context (ContextId).
        /// </summary>
        public string ContextDescription
        {
            get
            {
                return this._contextDescription;
            }

            set
            {
                this._contextDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets the id of the ctx of the DLT ECU. 
        /// </summary>
        public string ContextId
        {
            get
            {
                return this._contextId;
            }

            set
            {
                this._contextId = value;
            }
        }

        /// <summary>
        /// Gets or sets the default trace state. 
        /// </summary>
        public DltDefaultTraceStateEnum DefaultTraceState
        {
            get
            {
                // The enum field has a valid default even when nothing was assigned, so the flag
                // is checked and the getter throws rather than return that default as if it were
                // set.
                if (!this.HasDefaultTraceState)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DltLogChannel.DefaultTraceState' failed. A value must be assigned first.");
                }

                return this._defaultTraceState;
            }

            set
            {
                this._defaultTraceState = value;
                
                // Any assignment marks the value as present; clearing is only possible through
                // HasDefaultTraceState or SetPropertyValue with null.
                this.HasDefaultTraceState = true;
            }
        }

        /// <summary>
        /// Gets whether property <see cref="DefaultTraceState"/> specifies a value.
        /// </summary>
        public bool HasDefaultTraceState
        {
            get
            {
                return this._hasDefaultTraceState;
            }

            set
            {
                this._hasDefaultTraceState = value;
            }
        }

        /// <summary>
        /// Gets the list of referenced message. 
        /// </summary>
        public IDltMessageObjectRefCollection DltMessageRefs
        {
            get
            {
                if (this._dltMessageRefs == null)
                {
                    this._dltMessageRefs = new DltMessageObjectRefCollection(this);
                }

                return this._dltMessageRefs;
            }
        }

        /// <summary>
        /// Gets or sets the id of the channel (used for over the bus ID-label usage - no mapping to the DLT Standard-Header needed). 
        /// </summary>
        public string LogChannelId
        {
            get
            {
                return this._logChannelId;
            }

            set
            {
                this._logChannelId = value;
            }
        }

        /// <summary>
        /// Gets or sets the default log level. 
        /// </summary>
        public LogTraceDefaultLogLevelEnum LogTraceDefaultLogThreshold
        {
            get
            {
                // Same rule as DefaultTraceState: reading before a value is assigned throws.
                if (!this.HasLogTraceDefaultLogThreshold)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DltLogChannel.LogTraceDefaultLogThreshold' failed. A value must be assigned first.");
                }

                return this._logTraceDefaultLogThreshold;
            }

            set
            {
                this._logTraceDefaultLogThreshold = value;
                
                // Assigning marks the threshold as present.
                this.HasLogTraceDefaultLogThreshold = true;
            }
        }

        /// <summary>
        /// Gets whether property <see cref="LogTraceDefaultLogThreshold"/> specifies a value.
        /// </summary>
        public bool HasLogTraceDefaultLogThreshold
        {
            get
            {
                return this._hasLogTraceDefaultLogThreshold;
            }

            set
            {
                this._hasLogTraceDefaultLogThreshold = value;
            }
        }

        /// <summary>
        /// Gets or sets true if the Dlt log channel is a log channel for non-verbose message logging. In non-verbose-mode the context id and application are typically not transmitted. In this case this Dlt log channel can be configured via the SessionId. If the NonVerboseMode is set to false, then ApplicationId and ContextId have to be provided for configuration. 
        /// </summary>
        public string NonVerboseMode
        {
            get
            {
                return this._nonVerboseMode;
            }

            set
            {
                // An invalid value is reported to the validator but still stored, so the model can
                // hold and write out text that fails the boolean check.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NonVerboseMode", value, null));
                }

                this._nonVerboseMode = value;
            }
        }

        /// <summary>
        /// Gets reference to a pdu (inbound direction)
        /// </summary>
        public IPduTriggeringObjectRef RxPduTriggeringRef
        {
            get
            {
                // Created on first access with this channel as owner, so the getter never returns
                // null; an empty reference is one whose target path is not set.
                if (this._rxPduTriggeringRef == null)
                {
                    this._rxPduTriggeringRef = new PduTriggeringObjectRef(this);
                }

                return this._rxPduTriggeringRef;
            }
        }

        /// <summary>
        /// Gets or sets whether optional segmentation handling is supported. 
        /// </summary>
        public string SegmentationSupported
        {
            get
            {
                return this._segmentationSupported;
            }

            set
            {
                // As with NonVerboseMode, a failed check reports a message and the value is kept
                // anyway.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SegmentationSupported", value, null));
                }

                this._segmentationSupported = value;
            }
        }

        /// <summary>
        /// Gets or sets the session-Id for non-verbose mode logging. This information is used to identify logging channels via the sessionId if the NonVerboseMode is set to true. 
        /// </summary>
        public string SessionId
        {
            get
            {
                return this._sessionId;
            }

            set
            {
                // A value that fails the positive integer check is reported and then stored
                // unchanged; the id is held as a string, not parsed.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SessionId", value, null));
                }

                this._sessionId = value;
            }
        }

        /// <summary>
        /// Gets reference to a pdu (outbound direction). 
        /// </summary>
        public IPduTriggeringObjectRef TxPduTriggeringRef
        {
            get
            {
                if (this._txPduTriggeringRef == null)
                {
                    this._txPduTriggeringRef = new PduTriggeringObjectRef(this);
                }

                return this._txPduTriggeringRef;
            }
        }

        /// <summary>
        /// A subelement with the specified name, or null if such a subelement doesn't exist.
        /// </summary>
        /// <param name="shortName">The searched subelement.</param>
        /// <returns>The identified subelement.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject search;

                // Only the optional documentation parts and annotations are searched, in this
                // order; the first match wins, so a name found in Desc hides the same name in
                // later parts.
                if (this.Desc != null)
                {
                   search = this.Desc[shortName];

                    if (search != null)
                    {
                        return search;
                    }
                }

                if (this.AdminData != null)
                {
                   search = this.AdminData[shortName];

                    if (search != null)
                    {
                        return search;
                    }
                }

                if (this.Introduction != null)
                {
                   search = this.Introduction[shortName];

                    if (search != null)
                    {
                        return search;
                    }
                }

               search = this.Annotations[shortName];

                if (search != null)
                {
                    return search;
                }

                return null;
            }
        }

        /// <summary>
        /// Accepts a visitor for iteration over the data model.
        /// </summary>
        /// <param name="visitor">The visitor used.</param>
        /// <param name="role">Describes the role of the parameter inside the actual context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and all of its children are skipped.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered at the end, so
            // children beyond MaxLevel are not visited; any early return added between these steps
            // would leave the level raised.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ApplicationContextRefs.Count > 0)
            {
                this.ApplicationContextRefs.AcceptVisitor(visitor, "ApplicationContextRefs");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DltMessageRefs.Count > 0)
            {
                this.DltMessageRefs.AcceptVisitor(visitor, "DltMessageRefs");
            }

            // The reference getters create empty references, so this test always passes and an
            // unset reference is still visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RxPduTriggeringRef != null)
            {
                this.RxPduTriggeringRef.AcceptVisitor(visitor, "RxPduTriggeringRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TxPduTriggeringRef != null)
            {
                this.TxPduTriggeringRef.AcceptVisitor(visitor, "TxPduTriggeringRef");
            }

            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in a static field; the check and the assignment are not
                // locked, so two threads on first use may each build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DltLogChannel));
                    _typeDescriptor.XsdName = "DLT-LOG-CHANNEL";
                    _typeDescriptor.QualifiedName = "DltLogChannel";
                    _typeDescriptor.Description = "This element contains the settings for the log/trace message output for a tuple of ApplicationId and ContextId (verbose mode) or a SessionId (non-verbose mode).";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDltLogChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface descriptor by name, so
                    // each name must match an entry there or the indexer lookup fails.
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["ApplicationContextRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["ApplicationDescription"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["ApplicationId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["ContextDescription"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["ContextId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["DefaultTraceState"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["DltMessageRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["LogChannelId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["LogTraceDefaultLogThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["NonVerboseMode"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["RxPduTriggeringRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["SegmentationSupported"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["SessionId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogChannelHelper.TypeDescriptor.PropertyDescriptors["TxPduTriggeringRef"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the element descriptor of the class.
        /// </summary>
        /// <returns> The element descriptor of the class.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of the indexed property which does not specify multiplicity '*' or is of the interface type IElement(s). For enums and primitives represented as .NET basic data types this method casts the value to (object).
        /// </summary>
        /// <param name="propertyName">The name of the requested property (simple, primitive or IElement(s)).</param>
        /// <param name="found">On exit, a value that indicates the search was successful or not.</param>
        /// <returns>The requested property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name defined in the base class never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "ApplicationContextRefs")
            {
               found = true;
                return this.ApplicationContextRefs; // of multipicity [0..*], implementor type IDltContextObjectRef
            }

            if (propertyName == "ApplicationDescription")
            {
               found = true;
                return this.ApplicationDescription;
            }

            if (propertyName == "ApplicationId")
            {
               found = true;
                return this.ApplicationId;
            }

            if (propertyName == "ContextDescription")
            {
               found = true;
                return this.ContextDescription;
            }

            if (propertyName == "ContextId")
            {
               found = true;
                return this.ContextId;
            }

            if (propertyName == "DefaultTraceState")
            {
               found = true;
                
                // An unset optional enum is returned as null instead of calling the getter, which
                // would throw.
                if (this.HasDefaultTraceState)
                {
                    return this.DefaultTraceState; // of multipicity [0..1], type 'xsd:string', enum type 'DltDefaultTraceStateEnum'
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "DltMessageRefs")
            {
               found = true;
                return this.DltMessageRefs; // of multipicity [0..*], implementor type IDltMessageObjectRef
            }

            if (propertyName == "LogChannelId")
            {
               found = true;
                return this.LogChannelId;
            }

            if (propertyName == "LogTraceDefaultLogThreshold")
            {
               found = true;
                
                if (this.HasLogTraceDefaultLogThreshold)
                {
                    return this.LogTraceDefaultLogThreshold; // of multipicity [0..1], type 'xsd:string', enum type 'LogTraceDefaultLogLevelEnum'
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "NonVerboseMode")
            {
               found = true;
                return this.NonVerboseMode;
            }

            if (propertyName == "RxPduTriggeringRef")
            {
               found = true;
                return this.RxPduTriggeringRef; // of multipicity [0..1], implementor type IPduTriggeringObjectRef
            }

            if (propertyName == "SegmentationSupported")
            {
               found = true;
                return this.SegmentationSupported;
            }

            if (propertyName == "SessionId")
            {
               found = true;
                return this.SessionId;
            }

            if (propertyName == "TxPduTriggeringRef")
            {
               found = true;
                return this.TxPduTriggeringRef; // of multipicity [0..1], implementor type IPduTriggeringObjectRef
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the indexed property which does not specify multiplicity '*' or is of the interface type IElement(s).
        /// </summary>
        /// <param name="propertyName">The name of the requested property.</param>
        /// <param name="value">The new value of the property.</param>
        /// <returns>True, if the setter found a property with that name, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited names first; a true result there means this method
            // has nothing to do.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ApplicationContextRefs")
            {
                // The collection is cleared before copying, so the call replaces all entries. A
                // value that is not a sequence of this element type turns into null at the cast
                // and fails at GetEnumerator after the entries are already gone.
                this.ApplicationContextRefs.Clear();
                IEnumerator<IDltContextObjectRef> enumerable = (value as IEnumerable<IDltContextObjectRef>).GetEnumerator();
                while (enumerable.MoveNext())
                {
                    IDltContextObjectRef entry = enumerable.Current;
                    this.ApplicationContextRefs.Add(entry);
                }

                return true;
            }

            if (propertyName == "ApplicationDescription")
            {
                this.ApplicationDescription = value as string;
                return true;
            }

            if (propertyName == "ApplicationId")
            {
                this.ApplicationId = value as string;
                return true;
            }

            if (propertyName == "ContextDescription")
            {
                this.ContextDescription = value as string;
                return true;
            }

            if (propertyName == "ContextId")
            {
                this.ContextId = value as string;
                return true;
            }

            if (propertyName == "DefaultTraceState")
            {
                // Null clears the flag and leaves the old enum value in the field, where it stays
                // unreadable until a new value is assigned; any other value must unbox to this
                // enum or the cast throws.
                if (value == null)
                {
                    this.HasDefaultTraceState = false;
                }
                else
                {
                    this.DefaultTraceState = (DltDefaultTraceStateEnum)value;
                }

                return true;
            }

            if (propertyName == "DltMessageRefs")
            {
                this.DltMessageRefs.Clear();
                IEnumerator<IDltMessageObjectRef> enumerable = (value as IEnumerable<IDltMessageObjectRef>).GetEnumerator();
                while (enumerable.MoveNext())
                {
                    IDltMessageObjectRef entry = enumerable.Current;
                    this.DltMessageRefs.Add(entry);
                }

                return true;
            }

            if (propertyName == "LogChannelId")
            {
                this.LogChannelId = value as string;
                return true;
            }

            if (propertyName == "LogTraceDefaultLogThreshold")
            {
                if (value == null)
                {
                    this.HasLogTraceDefaultLogThreshold = false;
                }
                else
                {
                    this.LogTraceDefaultLogThreshold = (LogTraceDefaultLogLevelEnum)value;
                }

                return true;
            }

            if (propertyName == "NonVerboseMode")
            {
                this.NonVerboseMode = value as string;
                return true;
            }

            if (propertyName == "RxPduTriggeringRef")
            {
                // The reference object is owned by the channel and cannot be replaced; callers
                // change its target instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DltLogChannel.RxPduTriggeringRef' is readonly.");
            }

            if (propertyName == "SegmentationSupported")
            {
                this.SegmentationSupported = value as string;
                return true;
            }

            if (propertyName == "SessionId")
            {
                this.SessionId = value as string;
                return true;
            }

            if (propertyName == "TxPduTriggeringRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DltLogChannel.TxPduTriggeringRef' is readonly.");
            }

            // False tells the caller that no property of this name exists on this class or its
            // base.
            return false;
        }

        /// <summary>
        /// Deletes an element from the data model.
        /// </summary>
        /// <param name="objectToBeDeleted">The element to be deleted or null to indicate that <c>this</c> element has to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is told to delete its own children first and is then marked deleted before
            // it is detached.
            if ((objectToBeDeleted != null))
            {
               objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }

            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }

            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }

            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }

            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }

            if ((objectToBeDeleted == null) || (this.ApplicationContextRefs.Contains(objectToBeDeleted as IDltContextObjectRef)))
            {
                this.ApplicationContextRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if ((objectToBeDeleted == null) || (this.DltMessageRefs.Contains(objectToBeDeleted as IDltMessageObjectRef)))
            {
                this.DltMessageRefs.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            // Only the inherited documentation parts, annotations and reference collections are
            // handled; the single references and other properties of this class end here with an
            // exception, after the child was already marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first; the order below must match the
            // order expected by ReadElementsFromXml.
            base.WriteElementsAsXml(xmlWriter);

            // The collection getter creates an empty collection on demand, so Count is safe to
            // test; an empty collection writes no wrapper element.
            if (this.ApplicationContextRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("APPLICATION-CONTEXT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDltContextObjectRef entry in this.ApplicationContextRefs)
                {
                   xmlWriter.WriteStartElement("APPLICATION-CONTEXT-REF", XmlFormatHelpers.ArNamespaceUrl);
                   entry.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                }
                
                xmlWriter.WriteEndElement();
            }

            // The backing field is tested rather than the property; a null value writes nothing,
            // while an empty string still writes an empty element.
            if (this._applicationDescription != null)
            {
                xmlWriter.WriteStartElement("APPLICATION-DESCRIPTION", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.ApplicationDescription);

                xmlWriter.WriteEndElement();
            }

            if (this._applicationId != null)
            {
                xmlWriter.WriteStartElement("APPLICATION-ID", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.ApplicationId);

                xmlWriter.WriteEndElement();
            }

            if (this._contextDescription != null)
            {
                xmlWriter.WriteStartElement("CONTEXT-DESCRIPTION", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.ContextDescription);

                xmlWriter.WriteEndElement();
            }

            if (this._contextId != null)
            {
                xmlWriter.WriteStartElement("CONTEXT-ID", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.ContextId);

                xmlWriter.WriteEndElement();
            }

            // Only a value that was assigned is written; an unset optional enum produces no
            // element.
            if (this.HasDefaultTraceState)
            {
                xmlWriter.WriteStartElement("DEFAULT-TRACE-STATE", XmlFormatHelpers.ArNamespaceUrl);

                // Enum member names use '_' where the XML value uses '-', so the name is rewritten
                // here; ReadElementsFromXml reverses this before parsing.
                xmlWriter.WriteString(this.DefaultTraceState.ToString().Replace("_","-"));

                xmlWriter.WriteEndElement();
            }

            if (this.DltMessageRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DLT-MESSAGE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDltMessageObjectRef entry in this.DltMessageRefs)
                {
                   xmlWriter.WriteStartElement("DLT-MESSAGE-REF", XmlFormatHelpers.ArNamespaceUrl);
                   entry.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
                }
                
                xmlWriter.WriteEndElement();
            }

            if (this._logChannelId != null)
            {
                xmlWriter.WriteStartElement("LOG-CHANNEL-ID", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.LogChannelId);

                xmlWriter.WriteEndElement();
            }

            if (this.HasLogTraceDefaultLogThreshold)
            {
                xmlWriter.WriteStartElement("LOG-TRACE-DEFAULT-LOG-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);

                // Written as the plain enum name, with no '_' to '-' mapping, matching the parse
                // in ReadElementsFromXml.
                xmlWriter.WriteString(this.LogTraceDefaultLogThreshold.ToString());

                xmlWriter.WriteEndElement();
            }

            if (this._nonVerboseMode != null)
            {
                xmlWriter.WriteStartElement("NON-VERBOSE-MODE", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.NonVerboseMode);

                xmlWriter.WriteEndElement();
            }

            // The getter always creates the reference, so the null test never fails; the element
            // is written only when a target path is set, so an empty reference produces no XML.
            if ((this.RxPduTriggeringRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef)(this.RxPduTriggeringRef)).TargetPath)))
            {
                xmlWriter.WriteStartElement("RX-PDU-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.RxPduTriggeringRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this._segmentationSupported != null)
            {
                xmlWriter.WriteStartElement("SEGMENTATION-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.SegmentationSupported);

                xmlWriter.WriteEndElement();
            }

            if (this._sessionId != null)
            {
                xmlWriter.WriteStartElement("SESSION-ID", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.SessionId);

                xmlWriter.WriteEndElement();
            }

            // Same rule as for the inbound reference: nothing is written while the target path is
            // null or empty.
            if ((this.TxPduTriggeringRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef)(this.TxPduTriggeringRef)).TargetPath)))
            {
                xmlWriter.WriteStartElement("TX-PDU-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.TxPduTriggeringRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first and leaves the reader on the first
            // element it does not own, which is where this class continues.
            base.ReadElementsFromXml(xmlReader);

            // Elements are read in a fixed order that matches WriteElementsAsXml; each block only
            // runs if the reader is positioned on its element, so an element that appears out of
            // order is not picked up by this method.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-CONTEXT-REFS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to first element inside xml element
                    xmlReader.Read();
                    
                    // while not at the end of the xml element "APPLICATION-CONTEXT-REFS"
                    while (xmlReader.LocalName != "APPLICATION-CONTEXT-REFS" || xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        // check for XML element "APPLICATION-CONTEXT-REF"
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-CONTEXT-REF"))
                        {
                            // A new entry is appended for each child element, so reading into a
                            // channel that already has entries adds to them rather than replacing
                            // them.
                            this.ApplicationContextRefs.AddNew().ReadFromXml(xmlReader);
                            
                            // position reader at the end of the XML fragment of the child object
                            xmlReader.Read();
                        }
                        else
                        {
                            // Any other node inside the wrapper is handed to the shared handler,
                            // which must advance the reader, or this loop would not end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APPLICATION-CONTEXT-REFS");
                        }
                    }
                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-DESCRIPTION"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "APPLICATION-DESCRIPTION");
                    
                    // An empty element skips this block, so the property keeps its previous value
                    // instead of becoming an empty string.
                    this.ApplicationDescription = xmlReader.ReadContentAsString();

                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ID"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "APPLICATION-ID");
                    
                    this.ApplicationId = xmlReader.ReadContentAsString();

                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DESCRIPTION"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTEXT-DESCRIPTION");
                    
                    this.ContextDescription = xmlReader.ReadContentAsString();

                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-ID"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTEXT-ID");
                    
                    this.ContextId = xmlReader.ReadContentAsString();

                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-TRACE-STATE"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-TRACE-STATE");
                    DltDefaultTraceStateEnum result;
                    
                    // The written form replaces '_' with '-', so '-' is mapped back to '_' before
                    // parsing; without it a hyphenated value would not match the enum member name.
                    // LogTraceDefaultLogThreshold is parsed and written without this mapping, so
                    // the two must stay in step with their writers.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out result, this, "DefaultTraceState"))
                    {
                        // The property is set only when parsing succeeds, so an unknown value
                        // leaves HasDefaultTraceState as it was.
                        this.DefaultTraceState = result;
                    }
                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DLT-MESSAGE-REFS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to first element inside xml element
                    xmlReader.Read();
                    
                    // while not at the end of the xml element "DLT-MESSAGE-REFS"
                    while (xmlReader.LocalName != "DLT-MESSAGE-REFS" || xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        // check for XML element "DLT-MESSAGE-REF"
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DLT-MESSAGE-REF"))
                        {
                            this.DltMessageRefs.AddNew().ReadFromXml(xmlReader);
                            
                            // position reader at the end of the XML fragment of the child object
                            xmlReader.Read();
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DLT-MESSAGE-REFS");
                        }
                    }
                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOG-CHANNEL-ID"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOG-CHANNEL-ID");
                    
                    this.LogChannelId = xmlReader.ReadContentAsString();

                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOG-TRACE-DEFAULT-LOG-THRESHOLD"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOG-TRACE-DEFAULT-LOG-THRESHOLD");
                    LogTraceDefaultLogLevelEnum result;
                    
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out result, this, "LogTraceDefaultLogThreshold"))
                    {
                        // On a failed parse the threshold stays unset or keeps its earlier value.
                        this.LogTraceDefaultLogThreshold = result;
                    }
                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NON-VERBOSE-MODE"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NON-VERBOSE-MODE");
                    
                    this.NonVerboseMode = xmlReader.ReadContentAsString();

                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            // The reference reads its own element, including the end tag; the following Read moves
            // past it to the next sibling.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RX-PDU-TRIGGERING-REF"))
            {
                this.RxPduTriggeringRef.ReadFromXml(xmlReader);
                
                // position reader at the end of the XML fragment of the child object
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SEGMENTATION-SUPPORTED"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEGMENTATION-SUPPORTED");
                    
                    this.SegmentationSupported = xmlReader.ReadContentAsString();

                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SESSION-ID"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // move to the text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SESSION-ID");
                    
                    this.SessionId = xmlReader.ReadContentAsString();

                }
                
                // position IXmlReader at end of XML fragment
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TX-PDU-TRIGGERING-REF"))
            {
                this.TxPduTriggeringRef.ReadFromXml(xmlReader);
                
                // position reader at the end of the XML fragment of the child object
                xmlReader.Read();
            }
        }
    }
}
