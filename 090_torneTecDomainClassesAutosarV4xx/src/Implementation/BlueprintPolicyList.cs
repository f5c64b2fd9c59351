/*
 * Models a list-style blueprint policy as an AutosarObject with one string attribute and three
 * optional child elements: a documentation block, and two positive-integer variation points
 * holding the maximum and minimum element counts. Each child setter claims the assigned object by
 * setting its ParentElement. The Create methods build children through V4xxMain.Factory and pass
 * them through those setters. AcceptVisitor, the lazily built type descriptor, XML writing and XML
 * reading all handle the same members in the same fixed order. Property access by name lets the
 * base class answer first and only then handles this class's own members.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of type <see cref="IBlueprintPolicyList"/>
    /// </summary>
    /// <remarks>
    /// The class represents that the related attribute is modifiable during the blueprinting. It applies only to attribute with upper multiplicity greater than 1.
    /// </remarks>
    public class BlueprintPolicyList: AutosarObject, IBlueprintPolicyList
    {
        #region Constructors

        /// <summary>
        /// Creates an instance with no parent.
        /// </summary>
        public BlueprintPolicyList()
        { }
        
        /// <summary>
        /// Creates an instance with the given parent.
        /// </summary>
        public BlueprintPolicyList(IAutosarObjectBase parent) : base(parent)
        { }
        #endregion

        #region Attributes

        /// <summary>
        /// Plain string with no validation; when it is null, WriteElementsAsXml leaves out the
        /// ATTRIBUTE-NAME element.
        /// </summary>
        private string _attributeName;

        /// <summary>
        /// See <see cref="IBlueprintPolicy.AttributeName"/> for more information.
        /// </summary>
        public string AttributeName
        {
            get { return _attributeName; }
            set { _attributeName = value; }
        }

        #endregion
        #region Elements

        private IDocumentationBlock _blueprintDerivationGuide;

        /// <summary>
        /// See <see cref="IBlueprintPolicyModifiable.BlueprintDerivationGuide"/> for more information.
        /// </summary>
        public IDocumentationBlock BlueprintDerivationGuide
        {
            get { return _blueprintDerivationGuide; }
            set
            {
                // The field is stored before the parent link is made. Assigning null only clears
                // the field, and the block held before keeps whatever ParentElement it had.
                _blueprintDerivationGuide = value; 
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Overrides Item[...] access.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName] 
        {
            get
            {
                // Name lookup goes only to the documentation block: the two variation points are
                // not searched and the base indexer is not consulted. With no block, every name
                // yields null.
                if (BlueprintDerivationGuide != null)
                    return BlueprintDerivationGuide[shortName];
                return null;
            }
        }
        /// <summary>
        /// Creates actual instance of BlueprintDerivationGuide.
        /// </summary>
        public IDocumentationBlock CreateBlueprintDerivationGuide()
        {
            // Any existing block is replaced by a new one, not reused. Assigning through the
            // property setter links the new block's parent to this object.
            BlueprintDerivationGuide = V4xxMain.Factory.CreateDocumentationBlock();
            return BlueprintDerivationGuide;
        }
        /// <summary>
        /// Optional upper bound on the number of elements; when it is null, the
        /// MAX-NUMBER-OF-ELEMENTS element is not written.
        /// </summary>
        private IPositiveIntegerValueVariationPoint _maxNumberOfElements;

        /// <summary>
        /// See <see cref="IBlueprintPolicyList.MaxNumberOfElements"/> for more information.
        /// </summary>
        public IPositiveIntegerValueVariationPoint MaxNumberOfElements
        {
            get { return _maxNumberOfElements; }
            set
            {
                _maxNumberOfElements = value; 
                if (value != null)
                {
                    // The parent link lets the child find this object, and ancestors above it,
                    // when it is walked or validated.
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Creates actual instance of MaxNumberOfElements.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateMaxNumberOfElements()
        {
            // Replaces any existing upper bound with a fresh factory instance, which the setter
            // parents to this object.
            MaxNumberOfElements = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return MaxNumberOfElements;
        }
        /// <summary>
        /// Optional lower bound on the number of elements; when it is null, the
        /// MIN-NUMBER-OF-ELEMENTS element is not written.
        /// </summary>
        private IPositiveIntegerValueVariationPoint _minNumberOfElements;

        /// <summary>
        /// See <see cref="IBlueprintPolicyList.MinNumberOfElements"/> for more information.
        /// </summary>
        public IPositiveIntegerValueVariationPoint MinNumberOfElements
        {
            get { return _minNumberOfElements; }
            set
            {
                _minNumberOfElements = value; 
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Creates actual instance of MinNumberOfElements.
        /// </summary>
        public IPositiveIntegerValueVariationPoint CreateMinNumberOfElements()
        {
            MinNumberOfElements = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
            return MinNumberOfElements;
        }

        #endregion

        #region Accept Visitor

        /// <summary>
        /// Accepts given <paramref name="visitor"/> according to the Visitor design pattern.
        /// </summary>
        /// <param name="visitor">Visitor visits this object.</param>
        /// <param name="role"> Reserved to internal usage only.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped completely: neither it nor its children are visited, and
            // the visitor's level stays unchanged.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level is raised before the children are checked, so each child is compared with
            // MaxLevel one level deeper. For example, with CurrentLevel 0 and MaxLevel 0, this
            // object is visited, CurrentLevel becomes 1, and no child is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintDerivationGuide != null)
                BlueprintDerivationGuide.AcceptVisitor(visitor, "BlueprintDerivationGuide");

            // Each child is tested separately against the same level, so a null child is skipped
            // without affecting the others.
            if (visitor.CurrentLevel <= visitor.MaxLevel && MaxNumberOfElements != null)
                MaxNumberOfElements.AcceptVisitor(visitor, "MaxNumberOfElements");

            if (visitor.CurrentLevel <= visitor.MaxLevel && MinNumberOfElements != null)
                MinNumberOfElements.AcceptVisitor(visitor, "MinNumberOfElements");

            // Restores the level so that siblings visited after this object are compared at the
            // correct depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type Descriptor

        /// <summary>
        /// Static cache, so all instances share one descriptor, built on the first read of
        /// TypeDescriptor.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets type information for this type.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BlueprintPolicyList));
                    _typeDescriptor.XsdName = "BLUEPRINT-POLICY-LIST";
                    _typeDescriptor.QualifiedName = "BlueprintPolicyList";
                    _typeDescriptor.Description = "The class represents that the related attribute is modifiable during the blueprinting. It applies only to attribute with upper multiplicity greater than 1.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus  = "valid";
                    // Interface descriptors are registered from the most specific interface down
                    // to the base object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyListHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyModifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface that declares each
                    // property rather than created here. Their order matches the XML element order
                    // used by the write and read methods.
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor.PropertyDescriptors["AttributeName"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintPolicyModifiableHelper.TypeDescriptor.PropertyDescriptors["BlueprintDerivationGuide"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintPolicyListHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintPolicyListHelper.TypeDescriptor.PropertyDescriptors["MinNumberOfElements"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Gets type information of the instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property Data Access

        /// <summary>
        /// See <see cref="IAutosarObject.GetPropertyValue"/> for more information.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance at the name, so a base property with the same
            // name would win over these cases.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;
            switch (propertyName)
            { 
                case "AttributeName": found=true; return AttributeName;
                case "BlueprintDerivationGuide": found=true; return BlueprintDerivationGuide;
                case "MaxNumberOfElements": found=true; return MaxNumberOfElements;
                case "MinNumberOfElements": found=true; return MinNumberOfElements;
            }
            // Unknown names report found=false and return null. Callers need the flag to tell a
            // missing property apart from a property whose value is null.
            found=false;
            return null;
        }
        /// <summary>
        /// See <see cref="IAutosarObject.SetPropertyValue"/> for more information.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names the base class handles return true without reaching the cases below.
            if (base.SetPropertyValue(propertyName,value))
                return true;
            switch (propertyName)
            {
                // The as casts turn a value of the wrong type into null. A mismatched value
                // therefore clears the property instead of throwing, and the case still returns
                // true.
                case "AttributeName": AttributeName = value as String; return true;
                case "BlueprintDerivationGuide": BlueprintDerivationGuide = value as IDocumentationBlock; return true;
                case "MaxNumberOfElements": MaxNumberOfElements = value as IPositiveIntegerValueVariationPoint; return true;
                case "MinNumberOfElements": MinNumberOfElements = value as IPositiveIntegerValueVariationPoint; return true;
           }

            return false;
        }

        #endregion

        #region Parent/Child behavior

        /// <summary>
        /// See <see cref="IAutosarObject.DeleteChild"/> for more information
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child is first emptied of its own children by calling its DeleteChild
            // with null, then flagged as deleted, and only afterwards dropped by this object.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || BlueprintDerivationGuide == objectToBeDeleted)
            {
                BlueprintDerivationGuide = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MaxNumberOfElements == objectToBeDeleted)
            {
                MaxNumberOfElements = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || MinNumberOfElements == objectToBeDeleted)
            {
                MinNumberOfElements = null;
                return;
            }

            // Reached only for a non-null argument that matches none of the three children. By
            // then that object has already been flagged deleted and cleared of its own children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XmlFormat

        /// <summary>
        /// See <see cref="IXmlFormat.WriteElementsAsXml"/> for more information.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, followed by this type's elements in the fixed order
            // that ReadElementsFromXml expects. Each element goes into the AUTOSAR namespace and
            // is written only when it is non-null.
            base.WriteElementsAsXml(xmlWriter);
            // Checks the field directly, so an empty string still produces an empty ATTRIBUTE-NAME
            // element.
            if (_attributeName != null)
            {
                xmlWriter.WriteStartElement("ATTRIBUTE-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AttributeName);
                xmlWriter.WriteEndElement();
            }
            if (BlueprintDerivationGuide != null)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-DERIVATION-GUIDE", XmlFormatHelpers.ArNamespaceUrl);
                // The child writes its own content inside the wrapper element opened here.
                BlueprintDerivationGuide.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MaxNumberOfElements != null)
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                MaxNumberOfElements.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MinNumberOfElements != null)
            {
                xmlWriter.WriteStartElement("MIN-NUMBER-OF-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                MinNumberOfElements.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }        

        /// <summary>
        /// See <see cref="IXmlFormat.ReadElementsFromXml"/> for more information.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is sequential and depends on order: each block runs only if the reader is
            // positioned on the matching element. An element that appears out of the write order
            // is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ATTRIBUTE-NAME")
            {
                // For an empty element no value is set, so AttributeName keeps its previous value,
                // and the single Read below moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ATTRIBUTE-NAME");
                    // ReadContentAsString leaves the reader on the end tag, and the following Read
                    // steps over it.
                    AttributeName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-DERIVATION-GUIDE")
            {
                // The Create call builds the element and assigns it with this object as parent.
                // The new child then parses its own element, and the Read after it advances the
                // reader to the next sibling.
                BlueprintDerivationGuide = CreateBlueprintDerivationGuide();
                BlueprintDerivationGuide.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-ELEMENTS")
            {
                MaxNumberOfElements = CreateMaxNumberOfElements();
                MaxNumberOfElements.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-NUMBER-OF-ELEMENTS")
            {
                MinNumberOfElements = CreateMinNumberOfElements();
                MinNumberOfElements.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }

}
