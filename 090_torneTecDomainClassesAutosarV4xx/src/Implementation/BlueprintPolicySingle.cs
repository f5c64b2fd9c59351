/*
 * Models a single-value blueprint policy as an AutosarObject with one string attribute and one
 * optional documentation-block child. The child setter links the assigned block's ParentElement to
 * this object, and CreateBlueprintDerivationGuide builds the block through V4xxMain.Factory and
 * passes it through that setter. Visiting, name lookup, deletion and XML reading and writing each
 * handle the attribute and the child in the same order. Property access by name lets the base
 * class answer first and only then handles the two members of this class.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of type <see cref="IBlueprintPolicySingle"/>
    /// </summary>
    /// <remarks>
    /// The class represents that the related attribute is modifiable during the blueprinting. It applies only to attribute with upper multiplicity equal 1.
    /// </remarks>
    public class BlueprintPolicySingle: AutosarObject, IBlueprintPolicySingle
    {
        #region Constructors

        /// <summary>
        /// Creates an instance with no parent.
        /// </summary>
        public BlueprintPolicySingle()
        { }
        
        /// <summary>
        /// Creates an instance with the given parent.
        /// </summary>
        public BlueprintPolicySingle(IAutosarObjectBase parent) : base(parent)
        { }
        #endregion

        #region Attributes

        /// <summary>
        /// Plain string with no validation; when it is null, the ATTRIBUTE-NAME element is not
        /// written.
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

        /// <summary>
        /// Optional child; when it is null, the indexer returns null for every name and no
        /// BLUEPRINT-DERIVATION-GUIDE element is written.
        /// </summary>
        private IDocumentationBlock _blueprintDerivationGuide;

        /// <summary>
        /// See <see cref="IBlueprintPolicyModifiable.BlueprintDerivationGuide"/> for more information.
        /// </summary>
        public IDocumentationBlock BlueprintDerivationGuide
        {
            get { return _blueprintDerivationGuide; }
            set
            {
                // Assigning null only clears the field, and the block held before keeps its
                // ParentElement.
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
                // Name lookup goes only to the documentation block, without consulting the base
                // indexer.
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
            // Always replaces any existing block with a new one, which the setter parents to this
            // object.
            BlueprintDerivationGuide = V4xxMain.Factory.CreateDocumentationBlock();
            return BlueprintDerivationGuide;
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
            // A deleted object is skipped along with its child, and the visitor's level is left
            // unchanged.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level is raised before the child is checked. For example, with CurrentLevel 0
            // and MaxLevel 0, this object is visited but the block is not, because the level
            // becomes 1.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintDerivationGuide != null)
                BlueprintDerivationGuide.AcceptVisitor(visitor, "BlueprintDerivationGuide");

            // Restores the level so that later siblings are compared at their own depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type Descriptor

        /// <summary>
        /// Static cache shared by all instances, built on the first read of TypeDescriptor.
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
                    _typeDescriptor = new TypeDescriptor(typeof(BlueprintPolicySingle));
                    _typeDescriptor.XsdName = "BLUEPRINT-POLICY-SINGLE";
                    _typeDescriptor.QualifiedName = "BlueprintPolicySingle";
                    _typeDescriptor.Description = "The class represents that the related attribute is modifiable during the blueprinting. It applies only to attribute with upper multiplicity equal 1.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus  = "valid";
                    // Interface descriptors go from the most specific interface down to the base
                    // object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicySingleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyModifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors come from the declaring interfaces, in the same order
                    // used for XML.
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor.PropertyDescriptors["AttributeName"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintPolicyModifiableHelper.TypeDescriptor.PropertyDescriptors["BlueprintDerivationGuide"]);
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
            // The base class answers first; only names it does not know reach the switch.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;
            switch (propertyName)
            { 
                case "AttributeName": found=true; return AttributeName;
                case "BlueprintDerivationGuide": found=true; return BlueprintDerivationGuide;
            }
            // Unknown names report found=false and return null, which callers use to tell them
            // apart from a null property value.
            found=false;
            return null;
        }
        /// <summary>
        /// See <see cref="IAutosarObject.SetPropertyValue"/> for more information.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName,value))
                return true;
            switch (propertyName)
            {
                // The as cast turns a value of the wrong type into null, so it clears the property
                // while still returning true.
                case "AttributeName": AttributeName = value as String; return true;
                case "BlueprintDerivationGuide": BlueprintDerivationGuide = value as IDocumentationBlock; return true;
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
            // The child is emptied of its own children, then flagged as deleted, before this
            // object drops its reference.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument clears the single child. A non-null argument must be the current
            // block.
            if (objectToBeDeleted == null || BlueprintDerivationGuide == objectToBeDeleted)
            {
                BlueprintDerivationGuide = null;
                return;
            }

            // Reached only for a non-null object that is not the current block. That object has
            // already been flagged deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XmlFormat

        /// <summary>
        /// See <see cref="IXmlFormat.WriteElementsAsXml"/> for more information.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then this type's elements in the order ReadElementsFromXml
            // expects, in the AUTOSAR namespace.
            base.WriteElementsAsXml(xmlWriter);
            // An empty string still produces an empty ATTRIBUTE-NAME element; only null omits it.
            if (_attributeName != null)
            {
                xmlWriter.WriteStartElement("ATTRIBUTE-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AttributeName);
                xmlWriter.WriteEndElement();
            }
            if (BlueprintDerivationGuide != null)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-DERIVATION-GUIDE", XmlFormatHelpers.ArNamespaceUrl);
                BlueprintDerivationGuide.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }        

        /// <summary>
        /// See <see cref="IXmlFormat.ReadElementsFromXml"/> for more information.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ATTRIBUTE-NAME")
            {
                // An empty element leaves AttributeName unchanged, and the single Read below skips
                // it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ATTRIBUTE-NAME");
                    // ReadContentAsString stops on the end tag, which the following Read steps
                    // over.
                    AttributeName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Runs only if the reader is on this element right after the attribute, so order
            // matters. The Create call both builds and parents the block before it parses its own
            // content.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-DERIVATION-GUIDE")
            {
                BlueprintDerivationGuide = CreateBlueprintDerivationGuide();
                BlueprintDerivationGuide.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }

}
