using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>This meta-class represents a single meta-data item.</summary>
    public class MetaDataItem : AutosarObject, IMetaDataItem
    {
        #region IAutosarObject type dependent implementation

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the object.
        /// </summary>
        /// <value>Returns always the same type descriptor for all instances.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily once and then shared by all instances; the order of the property
                // descriptors follows the order of the XML elements.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MetaDataItem));
                    _typeDescriptor.XsdName = "META-DATA-ITEM";
                    _typeDescriptor.QualifiedName = "MetaDataItem";
                    _typeDescriptor.Description = "This meta-class represents a single meta-data item.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMetaDataItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IMetaDataItemHelper.TypeDescriptor.PropertyDescriptors["Length"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMetaDataItemHelper.TypeDescriptor.PropertyDescriptors["MetaDataItemType"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the instance type.
        /// </summary>
        /// <returns>Return always the same type descriptor for all instances.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Gets the property value of the property with the provided property name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">if set to <c>true</c> the property was found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take precedence, so only names the base does not know reach the
            // switch.
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
                return propValue;
            switch (propertyName)
            {
                case "Length":
                    found = true;
                    return Length;
                case "MetaDataItemType":
                    found = true;
                    return MetaDataItemType;
                default:
                    found = false;
                    return null;
            }
        }
        /// <summary>
        /// Sets the value of the property with the provided property name with the given value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns>True, if the value was set successfully, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "Length":
                    // Length is kept as a string; a non-string argument becomes null and the call
                    // still reports success.
                    Length = value as string;
                    return true;
                case "MetaDataItemType":
                    // An argument of the wrong type clears MetaDataItemType rather than failing.
                    MetaDataItemType = value as ITextValueSpecification;
                    return true;
            }
            return false;
        }
        #endregion
        #region IAutosarObject implementation

        /// <summary>
        /// Deletes the child represented by the provided object from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first clears its own children and is then marked deleted, so it is
                // flagged before it is detached.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means delete all, and the only child that can be deleted here is
            // MetaDataItemType.
            if ((objectToBeDeleted == null) || (MetaDataItemType == objectToBeDeleted))
            {
                MetaDataItemType = null;
            }
            else
            {
                // Any other object has already been marked deleted above when this exception is
                // thrown.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion
        #region IAutosarReferrableObjectCollection implementation
        /// <summary>
        /// Gets the object with the given short name.
        /// </summary>
        /// <returns>Returns the object with a matching short name.
        /// This method returns null, if no matching object was found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Name lookups are passed on to the single child; with no child the result is
                // null.
                if (MetaDataItemType != null)
                {
                    return MetaDataItemType[shortName];
                }

                return null;
            }
        }
        #endregion

        #region IMetaDataItem Members

        #region Creatable Single reference
        /// <summary>
        /// Instantiation of the property MetaDataItemType.
        /// </summary>
        public ITextValueSpecification CreateMetaDataItemType()
        {
            // Any existing child is replaced; going through the setter makes this object its
            // parent.
            MetaDataItemType = V4xxMain.Factory.CreateTextValueSpecification();
            return MetaDataItemType;
        }
        #endregion
        #endregion

        #region Visitor support of IAutosarObject implementation

        /// <summary>
        /// This method is called by an implementation of an IVisitor. 
        /// </summary>
        /// <param name="visitor">The IVisitor</param>
        /// <param name="role">Role of the current instance in relation to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            // Call the specific IVisitor.Visit(type, some_string) member.
            visitor.Visit(this, role);

            // The level is raised before the child is visited and lowered afterwards, so it is
            // back to the caller's value on return; with MaxLevel 0 only this node is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
              // Call of MetaDataItemType.AcceptVisitor
              if (MetaDataItemType != null)
                MetaDataItemType.AcceptVisitor(visitor, "MetaDataItemType");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region class MetaDataItem


        private string _length;
        private ITextValueSpecification _metaDataItemType;

        #region Creatable Class
        /// <summary>
        /// Constructor. Creates an instance of MetaDataItem without initializing a parent.
        /// </summary>
        public MetaDataItem() : base() { }

        /// <summary>
        /// Constructor. Creates an instance of MetaDataItem with an initialized parent.
        /// </summary>
        /// <param name="parent">Reference to the parent of this instance</param>
        public MetaDataItem(IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Implementation of IMetaDataItem

        public string Length
        {
          get
          {
            return _length;
          }

          set
          {
            // check for string facets
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
              // The message path comes from the nearest referrable ancestor; without one it
              // is just "/.../".
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Length", value));
            }
            _length = value;
          }
        }
        public ITextValueSpecification MetaDataItemType
        {
            get
            {
                return _metaDataItemType;
            }

            set
            {
                _metaDataItemType = value;
                // The parent is set only for non-null values; a child that is cleared keeps its
                // old parent link.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #endregion
        #region IAutosarObject text and xml helper methods

        /// <summary>
        /// Write the element contents as XML.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter to write XML to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Elements are written only when a value exists, in the order LENGTH, then
            // META-DATA-ITEM-TYPE, which the reader expects.
            if (_length != null)
            {
                xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Length);
                xmlWriter.WriteEndElement();
            }

            if (MetaDataItemType != null)
            {
                xmlWriter.WriteStartElement("META-DATA-ITEM-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                MetaDataItemType.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Read contents of node LENGTH
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LENGTH"))
            {
                // For an empty LENGTH element no text is read and Length keeps its previous value.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto the text node so that it can be checked and
                    // read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");

                    Length = xmlReader.ReadContentAsString();

                }
                // Steps past the end tag or the empty element so that the next element is current.
                xmlReader.Read();
            }
            // Read contents of node META-DATA-ITEM-TYPE
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "META-DATA-ITEM-TYPE"))
            {
                // Always creates a new child, replacing any existing one, before its content is
                // read.
                MetaDataItemType = CreateMetaDataItemType();
                (MetaDataItemType).ReadFromXml(xmlReader);
                // Moves past the element that the child has just read.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
