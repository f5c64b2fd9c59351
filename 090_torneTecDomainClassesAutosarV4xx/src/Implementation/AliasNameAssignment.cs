using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>This meta-class represents the ability to associate an alternative name to a a flat representations or an Identifiable. The usage of this name is defined outside of AUTOSAR. For example this name can be used by MCD tools or as a name for component instances in the ECU extract. Note that flatInstance and identifiable are mutually exclusive.</p>
    /// </summary>
    public class AliasNameAssignment : AutosarObject, IAliasNameAssignment
    {
        private string _shortLabel;
        private IMultilanguageLongName _label;
        private IIdentifiableObjectRef _identifiableRef;
        private IFlatInstanceDescriptorObjectRef _flatInstanceRef;
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor;
        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="AliasNameAssignment"/> class.
        /// </summary>
        public AliasNameAssignment()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AliasNameAssignment"/> class with the given parent.
        /// </summary>
        /// <param name="parent">The parent of this <see cref="AliasNameAssignment"/> instance.</param>
        public AliasNameAssignment(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region IAliasNameAssignment interface
        /// <summary>
        /// <p>Optional abbreviated name that identifies the label.</p>
        /// </summary>
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                _shortLabel = value;
            }
        }

        /// <summary>
        /// <p>Humanly readable label in one or multiple languages.</p>
        /// </summary>
        public IMultilanguageLongName Label
        {
            get
            {
                return _label;
            }
            set
            {
                // Assigning a label takes ownership by re-parenting it to this object; a null
                // clears the field without touching the old label's parent.
                _label = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <p>The identifiable object (or potentially more precise properties of the reference) that is aliased with the name given in this meta-class.</p>
        /// </summary>
        public IIdentifiableObjectRef IdentifiableRef
        {
            get
            {
                // The reference is created on first read, so this getter never returns null and
                // the null checks on it elsewhere always pass.
                if (_identifiableRef == null)
                {
                    _identifiableRef = new IdentifiableObjectRef(this);
                }
                return _identifiableRef;
            }
        }

        /// <summary>
        /// <p>The flat instance descriptor (or a more specific definition of this instance) that is aliased with the name given in this meta-class. Only flat instances resulting from an InstanceSpecification can be referenced. Derived root classes such as AbstractProvidedPortPrototype are not allowed.</p>
        /// </summary>
        public IFlatInstanceDescriptorObjectRef FlatInstanceRef
        {
            get
            {
                if (_flatInstanceRef == null)
                {
                    _flatInstanceRef = new FlatInstanceDescriptorObjectRef(this);
                }
                return _flatInstanceRef;
            }
        }

        /// <summary>
        /// <p>Provides the description for the variation that may exist for the displayed content.he reference to VariationPoint is aggregated by InstanceSpecification but is mainly provided for atpSplitable</p>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The variation point becomes a child of this object, which the shortName lookup
                // and DeleteChild rely on.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region IAutosarObject interface
        /// <summary>
        /// <p>Returns the the object the given shortName references. Returns null if no appropriate object was found.</p>
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Referrable objects are looked up only inside the variation point; without one,
                // every name gives null.
                if (VariationPoint != null)
                {
                    return VariationPoint[shortName];
                }
                return null;
            }
        }
        #endregion

        #region Factory methods
        /// <summary>
        /// Creates a new instance of the <see cref="MultilanguageLongName"/> class.
        /// </summary>
        public IMultilanguageLongName CreateLabel()
        {
            // The new label goes through the Label setter, so it is re-parented to this object
            // before being returned.
            Label = V4xxMain.Factory.CreateMultilanguageLongName();
            return Label;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="VariationPoint"/> class.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region Visitor pattern
        /// <summary>
        /// Accepts a <see cref="IVisitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor that shall be accepted.</param>
        /// <param name="role">The role of the visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level goes up before children are visited and back down after, so MaxLevel
            // limits depth; an exception from a child leaves the level raised.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Label != null))
            {
                Label.AcceptVisitor(visitor, @"Label");
            }
            // IdentifiableRef and FlatInstanceRef create themselves on access, so both are always
            // visited here, even when unset.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (IdentifiableRef != null))
            {
                IdentifiableRef.AcceptVisitor(visitor, @"IdentifiableRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (FlatInstanceRef != null))
            {
                FlatInstanceRef.AcceptVisitor(visitor, @"FlatInstanceRef");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor, @"VariationPoint");
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        #endregion

        #region TypeDescriptor and Properties
        /// <summary>
        /// Gets the type descriptor of this class or sets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // the type descriptor has never been accessed or read before
                    _typeDescriptor = new TypeDescriptor(typeof(AliasNameAssignment));
                    // local properties --------------------------------------------------                  
                    _typeDescriptor.XsdName = "ALIAS-NAME-ASSIGNMENT";
                    _typeDescriptor.QualifiedName = "AliasNameAssignment";
                    _typeDescriptor.Description = "This meta-class represents the ability to associate an alternative name to a flat representations or an Identifiable. The usage of this name is defined outside of AUTOSAR. For example this name can be used by MCD tools or as a name for component instances in the ECU extract. Note that flatInstance and identifiable are mutually exclusive.";
                    // Base type
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;                    
                    // InterfaceDescriptors
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAliasNameAssignmentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);                   
                    // local properties --------------------------------------------------                                        
                    // properties inherited from IAliasNameAssignmentHelper.TypeDescriptor                    
                    _typeDescriptor.PropertyDescriptors.Add(IAliasNameAssignmentHelper.TypeDescriptor.PropertyDescriptors[@"ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAliasNameAssignmentHelper.TypeDescriptor.PropertyDescriptors[@"Label"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAliasNameAssignmentHelper.TypeDescriptor.PropertyDescriptors[@"IdentifiableRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAliasNameAssignmentHelper.TypeDescriptor.PropertyDescriptors[@"FlatInstanceRef"]);
                    // properties inherited from IHasVariationPointHelper.TypeDescriptor                    
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found">Indiates wether the value of the polymorphic property is found or not.</param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result;
            result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if ((propertyName == @"ShortLabel"))
            {
                found = true;
                return ShortLabel;
            }
            if ((propertyName == @"Label"))
            {
                found = true;
                return Label;
            }
            if ((propertyName == @"IdentifiableRef"))
            {
                found = true;
                return IdentifiableRef;
            }
            if ((propertyName == @"FlatInstanceRef"))
            {
                found = true;
                return FlatInstanceRef;
            }
            if ((propertyName == @"VariationPoint"))
            {
                found = true;
                return VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the attribute property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns><c>true</c> if the value could be set, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == @"ShortLabel"))
            {
                ShortLabel = value as string;
                return true;
            }
            if ((propertyName == @"Label"))
            {
                Label = value as IMultilanguageLongName;
                return true;
            }
            if ((propertyName == @"IdentifiableRef"))
            {
                // The two references are created on demand and have no setter; callers must change
                // their target or path instead of replacing them.
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'AliasNameAssignment.IdentifiableRef' is readonly.");
            }
            if ((propertyName == @"FlatInstanceRef"))
            {
                throw new AutosarArgumentOutOfRangeException(@"Object reference property 'AliasNameAssignment.FlatInstanceRef' is readonly.");
            }
            if ((propertyName == @"VariationPoint"))
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        #endregion

        #region ParentElement
        /// <summary>
        /// Deletes the child object of this instance.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are cleared first by passing null, then the child is
                // flagged so visitors skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (Label == objectToBeDeleted))
            {
                Label = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }
            // Only Label and VariationPoint are owned children; the two references cannot be
            // deleted this way and land here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XML formatting
        /// <summary>
        /// Writes all child elements of this object as XML to the given <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> to which the XML shall be written.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (_shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortLabel);
                xmlWriter.WriteEndElement();
            }
            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
                Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty target path is treated as unset and is not written,
            // even though the object always exists.
            if ((IdentifiableRef != null) && (!string.IsNullOrEmpty(IdentifiableRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("IDENTIFIABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                IdentifiableRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((FlatInstanceRef != null) && (!string.IsNullOrEmpty(FlatInstanceRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("FLAT-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                FlatInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Elements are written in a fixed order that ReadElementsFromXml expects, since each
            // reader branch is tried only once, in the same order.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements of this object from XML.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> for XML reading.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The non-short-circuit & evaluates both tests; the result is the same as with &&.
            if (xmlReader.LocalName == "SHORT-LABEL" & xmlReader.NodeType == XmlNodeType.Element)
            {
                // An empty SHORT-LABEL element leaves ShortLabel unchanged rather than setting it
                // to an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    // get text node and read text content as string
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-LABEL");
                    ShortLabel = xmlReader.ReadContentAsString();
                }
                // This advances past the end tag, or past the empty element, so the next branch
                // sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.LocalName == "LABEL" & xmlReader.NodeType == XmlNodeType.Element)
            {
                // A fresh label replaces any label already present; CreateLabel already assigns
                // it, so this assignment repeats that.
                Label = CreateLabel();
                Label.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.LocalName == "IDENTIFIABLE-REF" & xmlReader.NodeType == XmlNodeType.Element)
            {
                // The reference reads into the lazily created instance, so one is always available
                // here.
                IdentifiableRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.LocalName == "FLAT-INSTANCE-REF" & xmlReader.NodeType == XmlNodeType.Element)
            {
                FlatInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.LocalName == "VARIATION-POINT" & xmlReader.NodeType == XmlNodeType.Element)
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion // XML formatting
    }
}
