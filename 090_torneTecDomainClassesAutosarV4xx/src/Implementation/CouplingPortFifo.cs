using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines a FIFO for the CouplingPort egress structure.
    /// </summary>
    public class CouplingPortFifo : AutosarIdentifiableObject, ICouplingPortFifo, ICouplingPortStructuralElement, ICouplingPortDetails_CouplingPortStructuralElement
    {
        #region Construction and destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="CouplingPortFifo"/> class.
        /// </summary>
        public CouplingPortFifo()
        {
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="CouplingPortFifo"/> class.
        /// </summary>
        /// <param name="parent">The object's parent (can be <c>null</c> for root objects)</param>
        public CouplingPortFifo(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CouplingPortFifo"/> class.
        /// </summary>
        /// <param name="shortName">The <c>SHORT-NAME</c> of the object</param>
        public CouplingPortFifo(string shortName)
            : base(shortName)
        {
        }

        #endregion // Construction

        #region Delegation of ICouplingPortFifo

        /// <summary>
        /// Gets the collection of all &lt;ASSIGNED-TRAFFIC-CLASS&gt;s of the &lt;COUPLING-PORT-FIFO&gt;.
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifo"/> interface.</value>
        /// <remarks>Note: <b>Always</b> returns a collection not <c>null</c>.</remarks>
        public IList<string> AssignedTrafficClasss
        {
            get
            {
                // The list is created on first access, so callers always get a list back and never
                // null. The writer and the property accessors rely on this.
                if (_assignedTrafficClasss == null)
                {
                    _assignedTrafficClasss = new List<string>();
                }
                return _assignedTrafficClasss;
            }
        }

        /// <summary>
        /// Gets or sets the ' Minimum FIFO length (octets)'
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifo"/> interface.</value>
        public string MinimumFifoLength
        {
            get
            {
                return _minimumFifoLength;
            }
            set
            {
                // A value that fails the positive-integer check is only reported to the validator.
                // It is still stored on the next line, so invalid text stays in the model and is
                // written back out.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(MinimumFifoLength), value));
                }
                _minimumFifoLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the resolved shaper
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifo"/> interface.</value>
        /// <remarks>Type must be one of the non-abstract subclasses of <see cref="ICouplingPortFifo_Shaper"/>.</remarks>
        public ICouplingPortFifo_Shaper Shaper
        {
            get
            {
                return _shaper;
            }
            set
            {
                // Assigning a shaper makes this FIFO its parent. Assigning null just clears the
                // slot and sets no parent.
                _shaper = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the shaper as &lt;COUPLING-PORT-ASYNCHRONOUS-TRAFFIC-SHAPER&gt;.
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifo.CouplingPortAsynchronousTrafficShaper"/> property.</value>
        public ICouplingPortAsynchronousTrafficShaper CouplingPortAsynchronousTrafficShaper
        {
            get
            {
                // Each typed view returns null when the stored shaper is a different kind. Setting
                // any view replaces the one shared Shaper, so at most one shaper kind is held at a
                // time.
                return Shaper as ICouplingPortAsynchronousTrafficShaper;
            }
            set
            {
                this.Shaper = value;
            }
        }

        /// <summary>
        /// Gets or sets the shaper as &lt;COUPLING-PORT-CREDIT-BASED-SHAPER&gt;.
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifo.CouplingPortCreditBasedShaper"/> property.</value>
        public ICouplingPortCreditBasedShaper CouplingPortCreditBasedShaper
        {
            get
            {
                return Shaper as ICouplingPortCreditBasedShaper;
            }
            set
            {
                this.Shaper = value;
            }
        }

        /// <summary>
        /// Gets or sets the shaper as &lt;COUPLING-PORT-ENHANCED-TRAFFIC-SHAPER&gt;.
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifo.CouplingPortEnhancedTrafficShaper"/> property.</value>
        public ICouplingPortEnhancedTrafficShaper CouplingPortEnhancedTrafficShaper
        {
            get
            {
                return Shaper as ICouplingPortEnhancedTrafficShaper;
            }
            set
            {
                this.Shaper = value;
            }
        }

        /// <summary>
        /// Gets or sets the ' Traffic Class Preemption Support (express MAC)'
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifo"/> interface.</value>
        /// <exception cref="AutosarPropertyValueNotSetException">The value was not set.</exception>
        public EthernetCouplingPortPreemptionEnum TrafficClassPreemptionSupport
        {
            get
            {
                // Callers must check HasTrafficClassPreemptionSupport first, because reading an
                // unset value throws rather than returning a default.
                if (!this.HasTrafficClassPreemptionSupport)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'CouplingPortFifo.TrafficClassPreemptionSupport' failed. A value must be assigned first.");
                }
                return _trafficClassPreemptionSupport;
            }
            set
            {
                _trafficClassPreemptionSupport = value;
                // Any assignment marks the value as present. Setting the flag to false later hides
                // the stored value but does not reset it.
                this.HasTrafficClassPreemptionSupport = true;
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether &lt;TRAFFIC-CLASS-PREEMPTION-SUPPORT&gt; has a value. It is set automatically
        /// when a new value is assigned.
        /// </summary>
        /// <value>Implements the <see cref="ICouplingPortFifo.HasTrafficClassPreemptionSupport"/> property.</value>
        public bool HasTrafficClassPreemptionSupport
        {
            get
            {
                return _hasTrafficClassPreemptionSupport;
            }
            set
            {
                _hasTrafficClassPreemptionSupport = value;
            }
        }

        /// <summary>
        /// Gets the child object by its short-name or <c>null</c> if the child object is not found.
        /// </summary>
        /// <param name="shortName">The short-name of the child to be found.</param>
        /// <value>Implements the <see cref="Foundation.IAutosarObject.this[string]"/> indexer.</value>
        /// <remarks>The indexer does also search in all owned children and foreign child collections (e.g. collections that are filled with
        /// elements, but are not part of the AUTOSAR schema).</remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The lookup order is Shaper, Desc, AdminData, Introduction, then Annotations, and
                // the first match wins. Assigned traffic classes are plain strings and are not
                // searched.
                if (Shaper != null && Shaper.ShortName == shortName)
                {
                    return Shaper;
                }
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
                // Annotations has no null guard here, unlike the optional children above it.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }
        #endregion // ICouplingPortFifo

        #region ICouplingPortFifo factory methods (accessible through the V4xxMain.Factory) 

        /// <summary>
        /// Creates and sets a new ICouplingPortAsynchronousTrafficShaper.
        /// </summary>
        /// <param name="shortName">Short name for the new object.</param>
        /// <returns>The created object.</returns>
        /// <value>Implements the <see cref="ICouplingPortFifo.CreateShaperAsCouplingPortAsynchronousTrafficShaper(string)"/> method.</value>
        public ICouplingPortAsynchronousTrafficShaper CreateShaperAsCouplingPortAsynchronousTrafficShaper(string shortName = null)
        {
            var item = V4xxMain.Factory.CreateCouplingPortAsynchronousTrafficShaper(shortName);
            Shaper = item;
            return item;
        }

        /// <summary>
        /// Creates and sets a new ICouplingPortCreditBasedShaper.
        /// </summary>
        /// <param name="shortName">Short name for the new object.</param>
        /// <returns>The created object.</returns>
        /// <value>Implements the <see cref="ICouplingPortFifo.CreateShaperAsCouplingPortCreditBasedShaper(string)"/> method.</value>
        public ICouplingPortCreditBasedShaper CreateShaperAsCouplingPortCreditBasedShaper(string shortName = null)
        {
            var item = V4xxMain.Factory.CreateCouplingPortCreditBasedShaper(shortName);
            Shaper = item;
            return item;
        }

        /// <summary>
        /// Creates and sets a new ICouplingPortEnhancedTrafficShaper.
        /// </summary>
        /// <param name="shortName">Short name for the new object.</param>
        /// <returns>The created object.</returns>
        /// <value>Implements the <see cref="ICouplingPortFifo.CreateShaperAsCouplingPortEnhancedTrafficShaper(string)"/> method.</value>
        public ICouplingPortEnhancedTrafficShaper CreateShaperAsCouplingPortEnhancedTrafficShaper(string shortName = null)
        {
            var item = V4xxMain.Factory.CreateCouplingPortEnhancedTrafficShaper(shortName);
            Shaper = item;
            return item;
        }

        #endregion // Factories

        #region Visitor

        /// <summary> 
        /// Accept the IVisitor (<see cref="Foundation.IVisitor"/>).
        /// </summary>
        /// <param name="visitor">The visitor which visits this element.</param>
        /// <param name="role">The role this element plays to the element which is visited (mostly the property name).</param>
        /// <value>Implements the <see cref="Foundation.IAutosarObject.AcceptVisitor(Foundation.IVisitor, string)"/> method.</value>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely, so none of its children are visited either.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children sit one level below this element. Each child is visited only while
            // CurrentLevel stays within MaxLevel. For example, with MaxLevel 0 only this element
            // itself is visited.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Shaper != null)
            {
                this.Shaper.AcceptVisitor(visitor, "Shaper");
            }
            // Restores the level so that siblings visited after this element see the same depth it
            // started with.
            visitor.CurrentLevel--;
        }

        #endregion // Visitor

        #region Meta-accessor

        /// <summary>
        /// Gets the meta-descriptor of the type at runtime.
        /// </summary>
        /// <value>Implements the <see cref="Foundation.IAutosarObject.TypeDescriptor"/> property.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is built once on first access and cached in a static field
                    // shared by all instances.
                    _typeDescriptor = new TypeDescriptor(typeof(CouplingPortFifo));
                    _typeDescriptor.XsdName = "COUPLING-PORT-FIFO";
                    _typeDescriptor.QualifiedName = "CouplingPortFifo";
                    _typeDescriptor.Description = "Defines a FIFO for the CouplingPort egress structure.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortFifoHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortStructuralElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are added in the same order the child elements appear
                    // in XML.
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortFifoHelper.TypeDescriptor.PropertyDescriptors["AssignedTrafficClasss"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortFifoHelper.TypeDescriptor.PropertyDescriptors["MinimumFifoLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortFifoHelper.TypeDescriptor.PropertyDescriptors["Shaper"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingPortFifoHelper.TypeDescriptor.PropertyDescriptors["TrafficClassPreemptionSupport"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta-descriptor of the type at runtime.
        /// </summary>
        /// <value>Implements the <see cref="Foundation.IAutosarObject.TypeDescriptor"/> property.</value>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Meta-accessor for properties

        /// <summary>
        /// Gets the value of the property with the given <paramref name="propertyName"/>.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><c>true</c> if a matching property was found, <c>false</c> otherwise.</param>
        /// <value>Implements the <see cref="Foundation.Implementation.AutosarObject.GetPropertyValue(string, ref bool)"/> method.</value>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first, so a name handled there never reaches the
            // checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "AssignedTrafficClasss")
            {
                found = true;
                return this.AssignedTrafficClasss;
            }
            if (propertyName == "MinimumFifoLength")
            {
                found = true;
                return this.MinimumFifoLength;
            }
            if (propertyName == "Shaper")
            {
                found = true;
                return this.Shaper;
            }
            if (propertyName == "TrafficClassPreemptionSupport")
            {
                found = true;
                // When the value is unset this returns null instead of throwing, unlike the typed
                // getter.
                if (this.HasTrafficClassPreemptionSupport)
                {
                    return this.TrafficClassPreemptionSupport;
                }
                return null;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the given <paramref name="propertyName"/>. If the appropriate
        /// value was set the method returns true.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>True if the property value could be set.</returns>
        /// <value>Implements the <see cref="Foundation.Implementation.AutosarObject.SetPropertyValue(string, object)"/> method.</value>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class properties take precedence, as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "AssignedTrafficClasss")
            {
                // The whole list is replaced: it is cleared first, then every string from the
                // value is copied in order.
                this.AssignedTrafficClasss.Clear();
                var enumerator = (value as IEnumerable<string>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    this.AssignedTrafficClasss.Add(current);
                }
                return true;
            }
            if (propertyName == "MinimumFifoLength")
            {
                this.MinimumFifoLength = value as string;
                return true;
            }
            if (propertyName == "Shaper")
            {
                this.Shaper = value as ICouplingPortFifo_Shaper;
                return true;
            }
            if (propertyName == "TrafficClassPreemptionSupport")
            {
                // Passing null marks the value as absent rather than storing a default.
                if (value == null)
                {
                    this.HasTrafficClassPreemptionSupport = false;
                }
                else
                {
                    // This is an unboxing cast, so the value must be a boxed
                    // EthernetCouplingPortPreemptionEnum. Other types throw InvalidCastException.
                    this.TrafficClassPreemptionSupport = (EthernetCouplingPortPreemptionEnum)value;
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Parent-child relations

        /// <summary>
        /// Deletes the given child element. Throws if the object is not a child of this element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are deleted first and the child is flagged as deleted
                // before it is detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Shaper == objectToBeDeleted)
            {
                this.Shaper = null;
            }
            else
            {
                // An object that matches none of the owned slots is rejected instead of being
                // ignored.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region Xml-Read/Write-Methods

        /// <summary>
        /// Writes the child elements as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Child elements are written in a fixed order: traffic classes, minimum length,
            // shaper, then preemption. ReadElementsFromXml expects exactly this order.
            base.WriteElementsAsXml(xmlWriter);
            // An empty list writes no wrapper element at all.
            if (this.AssignedTrafficClasss.Count > 0)
            {
                xmlWriter.WriteStartElement("ASSIGNED-TRAFFIC-CLASSS", XmlFormatHelpers.ArNamespaceUrl);
                var enumerator = this.AssignedTrafficClasss.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    xmlWriter.WriteStartElement("ASSIGNED-TRAFFIC-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(current);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Only null is skipped. An empty string still produces an empty MINIMUM-FIFO-LENGTH
            // element.
            if (_minimumFifoLength != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-FIFO-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MinimumFifoLength);
                xmlWriter.WriteEndElement();
            }
            if (this.Shaper != null)
            {
                xmlWriter.WriteStartElement("SHAPER", XmlFormatHelpers.ArNamespaceUrl);
                // The SHAPER wrapper holds one element named after the concrete shaper class. A
                // shaper of any other class produces an empty SHAPER element.
                if (this.Shaper is CouplingPortAsynchronousTrafficShaper)
                {
                    xmlWriter.WriteStartElement("COUPLING-PORT-ASYNCHRONOUS-TRAFFIC-SHAPER", XmlFormatHelpers.ArNamespaceUrl);
                    this.Shaper.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.Shaper is CouplingPortCreditBasedShaper)
                {
                    xmlWriter.WriteStartElement("COUPLING-PORT-CREDIT-BASED-SHAPER", XmlFormatHelpers.ArNamespaceUrl);
                    this.Shaper.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.Shaper is CouplingPortEnhancedTrafficShaper)
                {
                    xmlWriter.WriteStartElement("COUPLING-PORT-ENHANCED-TRAFFIC-SHAPER", XmlFormatHelpers.ArNamespaceUrl);
                    this.Shaper.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasTrafficClassPreemptionSupport)
            {
                xmlWriter.WriteStartElement("TRAFFIC-CLASS-PREEMPTION-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                // The enum name is written unchanged, with no underscore-to-hyphen mapping like
                // the one CouplingPortFifoObjectRef applies to DEST.
                xmlWriter.WriteString(this.TrafficClassPreemptionSupport.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below is optional and is matched only at the current reader position.
            // Elements out of this order are not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-TRAFFIC-CLASSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper start tag to its first child.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-TRAFFIC-CLASS")
                        {
                            // Reads past the start tag, reads the text, then reads past the end
                            // tag. This leaves the reader on the next sibling.
                            var text = string.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                text = xmlReader.ReadContentAsString();
                            }
                            this.AssignedTrafficClasss.Add(text);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ASSIGNED-TRAFFIC-CLASSS")
                            {
                                break;
                            }
                            // Any node other than a traffic class or the closing wrapper is passed
                            // to the shared unexpected-node handler.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ASSIGNED-TRAFFIC-CLASSS");
                        }
                    }
                }
                // Moves past the closing tag, or past the self-closing element when it was empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-FIFO-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-FIFO-LENGTH");
                    // This goes through the property setter, so a non-positive-integer value is
                    // reported to the validator while loading.
                    this.MinimumFifoLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHAPER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-ASYNCHRONOUS-TRAFFIC-SHAPER")
                    {
                        // The factory method already sets Shaper and its parent. The assignment
                        // here sets the same object again.
                        this.Shaper = this.CreateShaperAsCouplingPortAsynchronousTrafficShaper();
                        this.Shaper.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-CREDIT-BASED-SHAPER")
                    {
                        this.Shaper = this.CreateShaperAsCouplingPortCreditBasedShaper();
                        this.Shaper.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLING-PORT-ENHANCED-TRAFFIC-SHAPER")
                    {
                        this.Shaper = this.CreateShaperAsCouplingPortEnhancedTrafficShaper();
                        this.Shaper.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything left before the SHAPER end tag, such as an unknown shaper kind, is
                    // reported.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SHAPER")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SHAPER");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRAFFIC-CLASS-PREEMPTION-SUPPORT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRAFFIC-CLASS-PREEMPTION-SUPPORT");
                    EthernetCouplingPortPreemptionEnum value;
                    // If the text does not parse as the enum, the value stays unset and
                    // HasTrafficClassPreemptionSupport remains false.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "TrafficClassPreemptionSupport"))
                    {
                        this.TrafficClassPreemptionSupport = value;
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion // Xml-Read/Write-Methods

        #region Internal members

        /// <summary>
        /// Storage of the subelement ICouplingPortFifo.AssignedTrafficClasss
        /// </summary>
        private IList<string> _assignedTrafficClasss;

        /// <summary>
        /// Storage of the simple content item ICouplingPortFifo.MinimumFifoLength
        /// </summary>
        private string _minimumFifoLength;

        /// <summary>
        /// Storage of the abstract subelement ICouplingPortFifo.Shaper
        /// </summary>
        private ICouplingPortFifo_Shaper _shaper;

        /// <summary>
        /// Storage of the simple content item ICouplingPortFifo.TrafficClassPreemptionSupport
        /// </summary>
        private EthernetCouplingPortPreemptionEnum _trafficClassPreemptionSupport;

        /// <summary>
        /// Storage of the optionality flag for the optional element TrafficClassPreemptionSupport.
        /// </summary>
        private bool _hasTrafficClassPreemptionSupport;

        /// <summary>
        /// Storage of the type's meta-descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

    }
}
