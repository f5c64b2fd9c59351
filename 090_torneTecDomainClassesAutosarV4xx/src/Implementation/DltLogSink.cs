/*
 * Models one DLT log sink entry in an AUTOSAR model. Its settings are kept mostly as text, plus an
 * enum with a has-value flag, an owned variation point and an endpoint reference that is created
 * on first use. Setters for boolean- and integer-typed text report facet failures to the shared
 * validator but store the value anyway. GetPropertyValue/SetPropertyValue and the static type
 * descriptor expose the same properties by name, always consulting the base class first. XML
 * writing and reading use one fixed element order after the base class's elements, and
 * AcceptVisitor, the indexer and DeleteChild walk the child objects in a matching order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// An identifiable object whose extra state is the sink settings below. Each optional text
    /// setting counts as absent while its field is null, and that is the test the XML writer
    /// applies.
    /// </summary>
    public class DltLogSink : AutosarIdentifiableObject, IDltLogSink
    {
        private IVariationPoint _variationPoint;
        /// <summary>
        /// This field and the other string fields hold the text exactly as assigned or read, so a
        /// value that fails its facet check is still kept and later written back unchanged.
        /// </summary>
        private string _bufferOutput;
        /// <summary>
        /// Meaningful only while _hasDefaultLogThreshold is true. Clearing the flag leaves the old
        /// value here but hides it from the getter, GetPropertyValue and the XML writer.
        /// </summary>
        private LogTraceDefaultLogLevelEnum _defaultLogThreshold;
        private bool _hasDefaultLogThreshold;
        private string _defaultTraceState;
        /// <summary>
        /// Null until EndpointConfigurationRef is first read. From then on the same instance is
        /// kept for the lifetime of this sink.
        /// </summary>
        private IPlatformModuleEthernetEndpointConfigurationObjectRef _endpointConfigurationRef;
        private string _logChannelId;
        private string _nonVerboseMode;
        private string _path;
        private string _queueSize;
        private string _segmentationSupported;
        /// <summary>
        /// Shared by every DltLogSink instance and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DltLogSink()
            : base()
        {
        }

        public DltLogSink(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DltLogSink(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the VariationPoint. 
        ///  Gender: Read-Write                                                      
        ///  MinOccurs: 0                                                      
        ///  MaxOccurs: 1                                                      
        ///  IsAggregation: true                                               
        ///  IsOrdered: false                                                  
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The incoming variation point is re-parented to this sink. Assigning null just
                // empties the field and does not touch the previous object.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the BufferOutput. 
        ///  Gender: Read-Write                                                  Type: Autosar Boolean                                                      
        /// </summary>
        public string BufferOutput
        {
            get
            {
                return this._bufferOutput;
            }
            set
            {
                // A failing value only produces a pattern-constraint message for the validator;
                // the assignment below still runs, so invalid text can be held and round-tripped.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "BufferOutput", value, null));
                }

                this._bufferOutput = value;
            }
        }

        /// <summary>
        /// Gets or sets the DefaultLogThreshold. 
        ///  Gender: Read-Write                                                    Type: LogTraceDefaultLogLevelEnum                                                      
        ///  MinOccurs: 0                                                      
        ///  MaxOccurs: 1                                                      
        /// </summary>
        public LogTraceDefaultLogLevelEnum DefaultLogThreshold
        {
            get
            {
                // Reading before any assignment throws rather than returning a default. Callers
                // that cannot know whether a value exists should test HasDefaultLogThreshold
                // first, or use GetPropertyValue, which yields null instead.
                if (!this.HasDefaultLogThreshold)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DltLogSink.DefaultLogThreshold' failed. A value must be assigned first.");
                }

                return this._defaultLogThreshold;
            }
            set
            {
                this._defaultLogThreshold = value;
                // Any assignment marks the property as set, even one that stores the enum's
                // default member.
                this.HasDefaultLogThreshold = true;
            }
        }

        /// <summary>
        /// Indicates whether or not the optional 'DefaultLogThreshold' property has been set.
        ///  Gender: Read-Write                                                
        /// </summary>
        public bool HasDefaultLogThreshold
        {
            get
            {
                return this._hasDefaultLogThreshold;
            }
            set
            {
                // Setting false is the only way to unset the threshold. Setting true without an
                // earlier assignment makes the getter return the field's default enum value.
                this._hasDefaultLogThreshold = value;
            }
        }

        /// <summary>
        /// Gets or sets the DefaultTraceState. 
        ///  Gender: Read-Write                                                  Type: Autosar Boolean                                                      
        /// </summary>
        public string DefaultTraceState
        {
            get
            {
                return this._defaultTraceState;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DefaultTraceState", value, null));
                }

                this._defaultTraceState = value;
            }
        }

        /// <summary>
        /// Gets the EndpointConfigurationRef. This is a readonly reference.
        ///  Gender: Read-Only                                                      
        ///  MinOccurs: 1                                                      
        ///  MaxOccurs: 1                                                      
        /// </summary>
        public IPlatformModuleEthernetEndpointConfigurationObjectRef EndpointConfigurationRef
        {
            get
            {
                // Because the reference is created lazily with this sink as owner, the getter
                // never returns null. Even a mere existence check, as in AcceptVisitor or the XML
                // writer, creates the object.
                if (this._endpointConfigurationRef == null)
                {
                    this._endpointConfigurationRef = new PlatformModuleEthernetEndpointConfigurationObjectRef(this);
                }

                return this._endpointConfigurationRef;
            }
        }

        /// <summary>
        /// Gets or sets the LogChannelId. 
        ///  Gender: Read-Write                                                  Type: Autosar String                                                      
        /// </summary>
        public string LogChannelId
        {
            get
            {
                return this._logChannelId;
            }
            set
            {
                // LogChannelId and Path get no facet check, so any text, including null, is stored
                // as given.
                this._logChannelId = value;
            }
        }

        /// <summary>
        /// Gets or sets the NonVerboseMode. 
        ///  Gender: Read-Write                                                  Type: Autosar Boolean                                                      
        /// </summary>
        public string NonVerboseMode
        {
            get
            {
                return this._nonVerboseMode;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "NonVerboseMode", value, null));
                }

                this._nonVerboseMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the Path. 
        ///  Gender: Read-Write                                                  Type: Autosar String                                                      
        /// </summary>
        public string Path
        {
            get
            {
                return this._path;
            }
            set
            {
                this._path = value;
            }
        }

        /// <summary>
        /// Gets or sets the QueueSize. 
        ///  Gender: Read-Write                                                  Type: Autosar PositiveInteger                                                      
        /// </summary>
        public string QueueSize
        {
            get
            {
                return this._queueSize;
            }
            set
            {
                // QueueSize is kept as text. The positive-integer check only reports to the
                // validator, so a failing value is still stored and later written out.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "QueueSize", value, null));
                }

                this._queueSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the SegmentationSupported. 
        ///  Gender: Read-Write                                                  Type: Autosar Boolean                                                      
        /// </summary>
        public string SegmentationSupported
        {
            get
            {
                return this._segmentationSupported;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SegmentationSupported", value, null));
                }

                this._segmentationSupported = value;
            }
        }

        /// <summary>
        /// Looks a short name up in Desc, AdminData, Introduction, Annotations and VariationPoint,
        /// in that order, and returns the first non-null hit, or null if none matches.
        /// ShortNameFragments, LongName and the endpoint reference are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }
        /// <summary>
        /// Creates a VariationPoint into the reference property VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced. Assigning through the property sets the
            // new object's parent to this sink before it is returned.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted sink is skipped entirely, so neither it nor any of its children reach the
            // visitor.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Children are visited one level deeper. With MaxLevel 0, the level becomes 1 here,
            // every guard below fails, and only this sink itself is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // The getter creates the reference on demand, so the null test always passes. Within
            // the depth limit, the reference is therefore always visited.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EndpointConfigurationRef != null))
            {
                EndpointConfigurationRef.AcceptVisitor(visitor, "EndpointConfigurationRef");
            }

            // Restores the level so that objects visited after this sink start at the same depth
            // this one did.
            visitor.CurrentLevel--;
        }
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field. Later calls, from any
                // instance, return the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DltLogSink));
                    _typeDescriptor.XsdName = "DLT-LOG-SINK";
                    _typeDescriptor.QualifiedName = "DltLogSink";
                    _typeDescriptor.Description = "The meta-class defines the output sink for DltLogMessages";
                    _typeDescriptor.RecommendedPackage = "DltLogSinks";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDltLogSinkHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are reused from the interface helpers, looked up by
                    // name. VariationPoint comes from the variation-point helper and the other
                    // nine from the sink's own helper, added in the same order the XML uses.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

                    _typeDescriptor.PropertyDescriptors.Add(IDltLogSinkHelper.TypeDescriptor.PropertyDescriptors["BufferOutput"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogSinkHelper.TypeDescriptor.PropertyDescriptors["DefaultLogThreshold"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogSinkHelper.TypeDescriptor.PropertyDescriptors["DefaultTraceState"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogSinkHelper.TypeDescriptor.PropertyDescriptors["EndpointConfigurationRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogSinkHelper.TypeDescriptor.PropertyDescriptors["LogChannelId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogSinkHelper.TypeDescriptor.PropertyDescriptors["NonVerboseMode"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogSinkHelper.TypeDescriptor.PropertyDescriptors["Path"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogSinkHelper.TypeDescriptor.PropertyDescriptors["QueueSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDltLogSinkHelper.TypeDescriptor.PropertyDescriptors["SegmentationSupported"]);
                }

                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets first claim on the name. The found flag separates a matched
            // property whose value is null from an unknown name.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "BufferOutput")
            {
                found = true;
                return BufferOutput;
            }
            if (propertyName == "DefaultLogThreshold")
            {
                found = true;
                // An unset threshold returns null instead of letting the getter throw; a set one
                // is returned as the boxed enum value.
                if (HasDefaultLogThreshold)
                {
                    return DefaultLogThreshold;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "DefaultTraceState")
            {
                found = true;
                return DefaultTraceState;
            }
            if (propertyName == "EndpointConfigurationRef")
            {
                found = true;
                return EndpointConfigurationRef;
            }
            if (propertyName == "LogChannelId")
            {
                found = true;
                return LogChannelId;
            }
            if (propertyName == "NonVerboseMode")
            {
                found = true;
                return NonVerboseMode;
            }
            if (propertyName == "Path")
            {
                found = true;
                return Path;
            }
            if (propertyName == "QueueSize")
            {
                found = true;
                return QueueSize;
            }
            if (propertyName == "SegmentationSupported")
            {
                found = true;
                return SegmentationSupported;
            }

            // A name that neither this class nor its base knows leaves found false and yields
            // null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; a true result means the base already handled the
            // name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as casts turn a value of the wrong type into null, which is then assigned.
                // For example, passing an integer for BufferOutput stores null rather than
                // throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BufferOutput")
            {
                BufferOutput = value as string;
                return true;
            }
            if (propertyName == "DefaultLogThreshold")
            {
                // Null unsets the threshold by clearing only the flag. Any other value is unboxed
                // by the cast, which throws InvalidCastException if the boxed value cannot be
                // unboxed to the enum.
                if (value == null)
                {
                    HasDefaultLogThreshold = false;
                    return true;
                }
                else
                {
                    DefaultLogThreshold = (LogTraceDefaultLogLevelEnum)value;
                }

                return true;
            }
            if (propertyName == "DefaultTraceState")
            {
                DefaultTraceState = value as string;
                return true;
            }
            if (propertyName == "EndpointConfigurationRef")
            {
                // The reference cannot be replaced by name; the lazily created instance from the
                // getter stays the only one.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DltLogSink.EndpointConfigurationRef' is readonly.");
            }
            if (propertyName == "LogChannelId")
            {
                LogChannelId = value as string;
                return true;
            }
            if (propertyName == "NonVerboseMode")
            {
                NonVerboseMode = value as string;
                return true;
            }
            if (propertyName == "Path")
            {
                Path = value as string;
                return true;
            }
            if (propertyName == "QueueSize")
            {
                QueueSize = value as string;
                return true;
            }
            if (propertyName == "SegmentationSupported")
            {
                SegmentationSupported = value as string;
                return true;
            }

            // False tells the caller that the name belongs neither to this class nor to its base.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first clears its own children and is flagged deleted. This runs before the
            // slot search below, so it happens even when that search ends in the exception.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            // For example, deleting the current Desc: it is emptied and flagged above, the
            // fragment and LongName checks miss, this branch sets Desc to null, and the method
            // returns.
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                // On a null argument this branch ends the method. The endpoint reference has no
                // branch, so it is left untouched here.
                return;
            }

            // Reached only for a non-null object held in none of the slots above, which includes
            // passing the endpoint reference.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The order of the blocks below fixes the element
            // order that ReadElementsFromXml expects back.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Fields are tested against null, not against empty text, so an empty string still
            // produces an element while null omits it.
            if (this._bufferOutput != null)
            {
                xmlWriter.WriteStartElement("BUFFER-OUTPUT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.BufferOutput);
                xmlWriter.WriteEndElement();
            }

            if (this.HasDefaultLogThreshold)
            {
                xmlWriter.WriteStartElement("DEFAULT-LOG-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
                // The enum is written as the text of its member name, obtained through ToString().
                xmlWriter.WriteString(this.DefaultLogThreshold.ToString());
                xmlWriter.WriteEndElement();
            }

            if (this._defaultTraceState != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-TRACE-STATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DefaultTraceState);
                xmlWriter.WriteEndElement();
            }

            // The getter always supplies a reference object, so whether this element appears
            // depends only on TargetPath. A reference with a null or empty target path is left
            // out.
            if ((this.EndpointConfigurationRef != null) && (!string.IsNullOrEmpty(this.EndpointConfigurationRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ENDPOINT-CONFIGURATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.EndpointConfigurationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this._logChannelId != null)
            {
                xmlWriter.WriteStartElement("LOG-CHANNEL-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.LogChannelId);
                xmlWriter.WriteEndElement();
            }

            if (this._nonVerboseMode != null)
            {
                xmlWriter.WriteStartElement("NON-VERBOSE-MODE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NonVerboseMode);
                xmlWriter.WriteEndElement();
            }

            if (this._path != null)
            {
                xmlWriter.WriteStartElement("PATH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Path);
                xmlWriter.WriteEndElement();
            }

            if (this._queueSize != null)
            {
                xmlWriter.WriteStartElement("QUEUE-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.QueueSize);
                xmlWriter.WriteEndElement();
            }

            if (this._segmentationSupported != null)
            {
                xmlWriter.WriteStartElement("SEGMENTATION-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SegmentationSupported);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is checked once, in this fixed order. An element that appears
            // out of this order is not consumed here and stays under the reader for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint stores a fresh factory object with this sink as parent
                // before the element's content is read into it.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUFFER-OUTPUT")
            {
                // For a self-closing element, the property keeps its previous value and the single
                // Read below steps past the tag. Otherwise the reader moves onto the text,
                // ReadContentAsString consumes it and stops at the end tag, and that same Read
                // steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BUFFER-OUTPUT");
                    this.BufferOutput = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-LOG-THRESHOLD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-LOG-THRESHOLD");
                    LogTraceDefaultLogLevelEnum defaultLogThresholdValue;
                    // Only a successful parse assigns the value, which also sets
                    // HasDefaultLogThreshold. On failure the threshold keeps whatever state it had
                    // before.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out defaultLogThresholdValue, this, "DefaultLogThreshold"))
                    {
                        this.DefaultLogThreshold = defaultLogThresholdValue;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-TRACE-STATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-TRACE-STATE");
                    this.DefaultTraceState = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENDPOINT-CONFIGURATION-REF")
            {
                // Reads into the lazily created reference, which the getter supplies even if this
                // sink had none yet.
                this.EndpointConfigurationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOG-CHANNEL-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOG-CHANNEL-ID");
                    this.LogChannelId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NON-VERBOSE-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NON-VERBOSE-MODE");
                    this.NonVerboseMode = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PATH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PATH");
                    this.Path = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QUEUE-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "QUEUE-SIZE");
                    this.QueueSize = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENTATION-SUPPORTED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEGMENTATION-SUPPORTED");
                    this.SegmentationSupported = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
    }
}
