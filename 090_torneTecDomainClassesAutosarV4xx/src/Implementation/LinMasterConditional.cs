using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning restore 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class LinMasterConditional : AutosarObject, ICommunicationControllerContent, ILinCommunicationControllerContent, ILinMasterContent, ILinMasterConditional, IHasVariationPoint
    {
        string _wakeUpByControllerSupported = null;
        string _protocolVersion = null;
        ILinSlaveConfigCollection _linSlaves = null;
        double _timeBase;
        bool _hasTimeBase = false;
        double _timeBaseJitter;
        bool _hasTimeBaseJitter = false;
        IVariationPoint _variationPoint = null;
        static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Creates a new <see cref="LinMasterConditional" /> instance.
        /// </summary>
        public LinMasterConditional()
            : base()
        {
        }

        /// <summary>
        /// Creates a new <see cref="LinMasterConditional" /> instance.
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object of this instance.</param>
        public LinMasterConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of the WAKE_UP_BY_CONTROLLER_SUPPORTED attribute.
        /// </summary>
        /// <remarks>
        /// This relation indicates that the device can wake-up from lowpower mode via wakeup-bylin master request symbol.
        /// </remarks>
        /// <exception cref="ArgumentException">The given value is invalid.</exception>
        public string WakeUpByControllerSupported
        {
            get
            {
                return _wakeUpByControllerSupported;
            }
            set
            {
                // An invalid boolean text is reported to the validator but still stored, so a
                // value read from a file is kept for writing back rather than being dropped.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message path is the nearest referrable ancestor's element path plus
                    // "/.../", because this conditional element has no short name of its own.
                    // Without a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "WakeUpByControllerSupported", value));
                }
                _wakeUpByControllerSupported = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the PROTOCOL_VERSION attribute.
        /// </summary>
        /// <remarks>
        /// This defines which revision of the LIN specification shall be implemented by an implementation of this cluster
        /// </remarks>
        public string ProtocolVersion
        {
            get
            {
                return _protocolVersion;
            }
            set
            {
                _protocolVersion = value;
            }
        }

        /// <summary>
        /// Gets the values of the LIN_SLAVES aggregation.
        /// </summary>		
        /// <remarks>
        /// Only the ComBase settings on frame are clusterrelevant for the conditional part.
        /// </remarks>
        public ILinSlaveConfigCollection LinSlaves
        {
            get
            {
                // The collection is created on first access, so LinSlaves never returns null and
                // reading it from a writer or visitor has the side effect of allocating it.
                if (_linSlaves == null)
                {
                    _linSlaves = new LinSlaveConfigCollection(this);
                }
                return _linSlaves;
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIME_BASE attribute.
        /// </summary>
        /// <remarks>
        /// This timebase defines the clock precision of the master node in this LIN cluster
        /// </remarks>
        /// <exception cref="AutosarPropertyValueNotSetException">The property value has not been set yet.</exception>
        public double TimeBase
        {
            get
            {
                // A double has no "unset" value, so a separate flag records whether the time base
                // was assigned; reading it before that throws rather than returning 0.
                if (!HasTimeBase)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinMasterConditional.TimeBase' failed. A value must be assigned first.");
                }
                return _timeBase;
            }
            set
            {
                _timeBase = value;
                // Assigning any value, including 0, marks the property as set; only setting
                // HasTimeBase to false clears it.
                HasTimeBase = true;
            }
        }

        /// <summary>
        /// Checks whether the value of the TIME_BASE attribute has already been assigned.
        /// </summary>
        /// <returns>true if the value is assigned; false otherwise.</returns>
        public bool HasTimeBase
        {
            get
            {
                return _hasTimeBase;
            }
            set
            {
                _hasTimeBase = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the TIME_BASE_JITTER attribute.
        /// </summary>
        /// <remarks>
        /// This jitter defines the absolute jitter tolerance of the master node in this LIN cluster.
        /// </remarks>
        /// <exception cref="AutosarPropertyValueNotSetException">The property value has not been set yet.</exception>
        public double TimeBaseJitter
        {
            get
            {
                // Same rule as TimeBase: the flag, not the stored number, decides whether a value
                // exists.
                if (!HasTimeBaseJitter)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LinMasterConditional.TimeBaseJitter' failed. A value must be assigned first.");
                }
                return _timeBaseJitter;
            }
            set
            {
                _timeBaseJitter = value;
                HasTimeBaseJitter = true;
            }
        }

        /// <summary>
        /// Checks whether the value of the TIME_BASE_JITTER attribute has already been assigned.
        /// </summary>
        /// <returns>true if the value is assigned; false otherwise.</returns>
        public bool HasTimeBaseJitter
        {
            get
            {
                return _hasTimeBaseJitter;
            }
            set
            {
                _hasTimeBaseJitter = value;
            }
        }

        /// <summary>
        /// Gets or sets the aggregated VariationPoint instance.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">A potentially existing previous parent of the instance is not a collection.</exception>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Setting null detaches the current variation point without changing that object's
                // parent link.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObject" />.
        /// </summary>
        /// <returns>The referrable object with the given short name or null, if this aggregation does not contain a referrable object with the given short name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element = null;
                // Slaves are searched before the variation point, so a short name present in both
                // resolves to the slave.
                element = LinSlaves[shortName];
                if (element != null)
                {
                    return element;
                }
                if (this.VariationPoint != null)
                {
                    element = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a new VariationPoint instance and stores it in the <see cref="VariationPoint" /> property.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase" />.
        /// </summary>
        /// <param name="visitor">The visitor that is allowed to visit this instance and its properties.</param>
        /// <param name="role">The role of this instance in respect to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before children are visited and lowered afterwards, so children
            // are visited only while the incremented depth stays within MaxLevel; with MaxLevel 0
            // only this object is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LinSlaves.Count > 0))
            {
                LinSlaves.AcceptVisitor(visitor, "LinSlaves");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.TypeDescriptor" />.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in a static field; the check is not locked, so two first
                // callers on different threads may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(LinMasterConditional));
                    _typeDescriptor.XsdName = "LIN-MASTER-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "LinMasterConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinMasterConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinMasterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinCommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are shared from the interface descriptors by name, so
                    // these names must match the ones registered there.
                    _typeDescriptor.PropertyDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["WakeUpByControllerSupported"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinCommunicationControllerContentHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinMasterContentHelper.TypeDescriptor.PropertyDescriptors["LinSlaves"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinMasterContentHelper.TypeDescriptor.PropertyDescriptors["TimeBase"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILinMasterContentHelper.TypeDescriptor.PropertyDescriptors["TimeBaseJitter"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetTypeDescriptor" />.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance, so a property it knows shadows one of the same
            // name here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "WakeUpByControllerSupported")
            {
                found = true;
                return this.WakeUpByControllerSupported;
            }
            if (propertyName == "ProtocolVersion")
            {
                found = true;
                return this.ProtocolVersion;
            }
            if (propertyName == "LinSlaves")
            {
                found = true;
                return this.LinSlaves;
            }
            if (propertyName == "TimeBase")
            {
                found = true;
                // An unset time base is reported as null instead of throwing, so generic callers
                // can probe it.
                if (this.HasTimeBase)
                {
                    return this.TimeBase;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "TimeBaseJitter")
            {
                found = true;
                if (this.HasTimeBaseJitter)
                {
                    return this.TimeBaseJitter;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "WakeUpByControllerSupported")
            {
                this.WakeUpByControllerSupported = value as string;
                return true;
            }
            if (propertyName == "ProtocolVersion")
            {
                this.ProtocolVersion = value as string;
                return true;
            }
            if (propertyName == "LinSlaves")
            {
                this.LinSlaves.Clear();
                // The cast with "as" yields null for a value that is not an enumerable of
                // ILinSlaveConfig, so GetEnumerator would then throw; the existing slaves are
                // already cleared at that point. Each item is re-added through Add so the
                // collection can take ownership of it.
                System.Collections.Generic.IEnumerator<ILinSlaveConfig> linSlavesEnum = (value as System.Collections.Generic.IEnumerable<ILinSlaveConfig>).GetEnumerator();
                while (linSlavesEnum.MoveNext())
                {
                    ILinSlaveConfig linSlavesItem = (ILinSlaveConfig)linSlavesEnum.Current;
                    this.LinSlaves.Add(linSlavesItem);
                }
                return true;
            }
            if (propertyName == "TimeBase")
            {
                // Passing null is the way to unset the value; any non-null value must be a boxed
                // double or the cast throws.
                if (value == null)
                {
                    this.HasTimeBase = false;
                    return true;
                }
                this.TimeBase = (double)value;
                return true;
            }
            if (propertyName == "TimeBaseJitter")
            {
                if (value == null)
                {
                    this.HasTimeBaseJitter = false;
                    return true;
                }
                this.TimeBaseJitter = (double)value;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase" />.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to delete.</param>
        /// <exception cref="ArgumentOutOfRangeException">The given object could not be deleted.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child clears its own descendants and is flagged deleted before it is
                // detached, so visitors skip it even if a caller still holds a reference to it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means "delete everything": children are first told to delete their
            // own content, then the whole slave collection is emptied and the variation point is
            // cleared as well.
            if ((objectToBeDeleted == null) || ((LinSlaves.Contains(objectToBeDeleted as ILinSlaveConfig))))
            {
                LinSlaves.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that is neither a slave nor the current variation
            // point; by then the object has already been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the content of the child elements of this instance in AUTOSAR XML format.
        /// </summary>
        /// <param name="xmlWriter">An <see cref="XmlWriter" /> instance that is ready for writing child nodes.</param>
        /// <remarks>If there are child elements complexer than string or number properties, this method should be overridden.</remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Elements are written in a fixed order that ReadElementsFromXml expects; reordering
            // one side breaks reading.
            if (_wakeUpByControllerSupported != null)
            {
                xmlWriter.WriteStartElement("WAKE-UP-BY-CONTROLLER-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.WakeUpByControllerSupported);
                xmlWriter.WriteEndElement();
            }
            if (_protocolVersion != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ProtocolVersion);
                xmlWriter.WriteEndElement();
            }
            if (LinSlaves.Count > 0)
            {
                xmlWriter.WriteStartElement("LIN-SLAVES", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ILinSlaveConfig> enumerator = LinSlaves.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast to the concrete class assumes every slave added to the collection
                    // is a LinSlaveConfig; any other implementation throws here.
                    LinSlaveConfig element = (LinSlaveConfig)enumerator.Current;
                    xmlWriter.WriteStartElement("LIN-SLAVE-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasTimeBase)
            {
                xmlWriter.WriteStartElement("TIME-BASE", XmlFormatHelpers.ArNamespaceUrl);
                // Numbers go through a shared formatting helper so written and read values use the
                // same text form.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeBase));
                xmlWriter.WriteEndElement();
            }
            if (this.HasTimeBaseJitter)
            {
                xmlWriter.WriteStartElement("TIME-BASE-JITTER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeBaseJitter));
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of the child elements of this instance from an AUTOSAR XML stream.
        /// </summary>
        /// <param name="xmlReader">An <see cref="XmlReader" /> instance, that is opened to the child element node of the given instance.</param>
        /// <remarks>If there are child elements complexer than string or number properties, this method should be overridden.</remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each child is optional but must appear in this order: the reader checks only the
            // current node, so an element out of order is skipped by this method.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WAKE-UP-BY-CONTROLLER-SUPPORTED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKE-UP-BY-CONTROLLER-SUPPORTED");
                    this.WakeUpByControllerSupported = xmlReader.ReadContentAsString();
                }
                // This Read moves past the end tag, or past the self-closing tag when the element
                // is empty, leaving the reader on the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROTOCOL-VERSION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
                    this.ProtocolVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-SLAVES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only at the LIN-SLAVES end tag; anything else is passed to
                    // HandleUnexpectedXmlNode, which must advance the reader or this loop never
                    // ends.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-SLAVE-CONFIG"))
                        {
                            ((IXmlFormat)this.LinSlaves.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LIN-SLAVES"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-SLAVES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-BASE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-BASE");
                    this.TimeBase = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-BASE-JITTER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-BASE-JITTER");
                    this.TimeBaseJitter = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh variation point replaces any previous one before its content is read.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
