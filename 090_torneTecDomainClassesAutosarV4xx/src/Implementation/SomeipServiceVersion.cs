using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to describe a version of a SOME/IP Service.
    /// </summary>
    public class SomeipServiceVersion : AutosarObject, ISomeipServiceVersion
    {
        #region Fields
        private string _majorVersion;
        private string _minorVersion;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipServiceVersion"/> class.
        /// </summary>
        public SomeipServiceVersion()
            : base()
        {
        }

        /// <overloads>Initializes a new instance of the <see cref="SomeipServiceVersion"/> class.</overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipServiceVersion"/> class with the given parent.
        /// </summary>
        /// <param name="parent">The parent element of the new element to be created. <c>null</c> is not allowed for <paramref name="parent"/>.</param>
        public SomeipServiceVersion(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// The property representing the "MajorVersion" associated XML schema element.
        /// </summary>
        /// <value>The property's value.<br/>
        /// Documentation from the schema: "Decimal representation of the assigned major version number. Value range: 0-255." <br/>
        /// </value>
        public string MajorVersion
        {
            get { return _majorVersion; }
            set
            {
                // Only the positive-integer facets are checked here. The 0-255 range from the
                // schema text is not compared numerically by this setter.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // This object has no path of its own, so the message uses the path of the
                    // nearest referrable ancestor plus "/.../". Without a referrable ancestor
                    // the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MajorVersion", value, null)); 
                }

                // The value is stored even when the check fails, because validation only reports
                // through the validator and never rejects. A null value is stored too, and it
                // means "absent" when writing XML.
                _majorVersion = value;
            }
        }

        /// <summary>
        /// The property representing the "MinorVersion" associated XML schema element.
        /// </summary>
        /// <value>The property's value.<br/>
        /// Documentation from the schema: "Decimal representation of the assigned minor version number. Value range: 0-16777215." <br/>
        /// </value>
        public string MinorVersion
        {
            get { return _minorVersion; }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor, as it does for
                    // MajorVersion.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinorVersion", value, null)); 
                }

                // This value is also stored whatever the check reports. The schema's 0-16777215
                // range is not enforced here.
                _minorVersion = value;
            }
        }


        #endregion

        #region Methods
        #region Public Methods
        /// <summary>
        /// Accepts an instance of a class being a visitor.
        /// </summary>
        /// <param name="visitor">An instance of a visitor class.</param>
        /// <param name="role">The optional role name of this association.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects stay reachable from their parent but are hidden from every visitor.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }
        #endregion
        #endregion

        #region ITypedElement Members
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>An instance of the <c>TypeDescriptor</c> class or an instance that derives from <c>TypeDescriptor</c>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // NOTE: This is a lazy initialization since the properties/tags initialization depends on
                // enum existing and may not be initialized in the class constructor
                if (_typeDescriptor is null)
                {
                    // The descriptor is assigned to the static field before it is filled. A
                    // re-entrant read during initialization would see it without its interfaces
                    // and properties.
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipServiceVersion));
                    _typeDescriptor.XsdName = "SOMEIP-SERVICE-VERSION";
                    _typeDescriptor.QualifiedName = "SomeipServiceVersion";
                    _typeDescriptor.Description = @"This meta-class represents the ability to describe a version of a SOME/IP Service.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipServiceVersionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // These keys must match the property names of the interface descriptor
                    // exactly. A mismatch fails when this getter is first used.
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceVersionHelper.TypeDescriptor.PropertyDescriptors["MajorVersion"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceVersionHelper.TypeDescriptor.PropertyDescriptors["MinorVersion"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this class.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Retrieves the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is to retrieved.</param>
        /// <param name="found"><c>true</c> if the property was found; otherwise <c>false</c>.</param>
        /// <returns>The value of the given property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with the same name would win
            // over the ones below. Names are compared ordinally, which means case matters.
            object o = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return o;
            }

            if (string.Equals(propertyName, "MajorVersion", StringComparison.Ordinal))
            {
                found = true;
                return MajorVersion;
            }
            if (string.Equals(propertyName, "MinorVersion", StringComparison.Ordinal))
            {
                found = true;
                return MinorVersion;
            }

            // This resets the flag, which the base call may have left unchanged, so callers can
            // tell an unknown name from a null value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is to be set.</param>
        /// <param name="value">The new value of the property on which to set.</param>
        /// <returns><c>true</c> if the value was assigned; otherwise, <c>false</c>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (string.Equals(propertyName, "MajorVersion", StringComparison.Ordinal))
            {
                // Any value that is not a string becomes null and still counts as assigned, which
                // clears the property.
                MajorVersion = value as string;
                return true;
            }
            if (string.Equals(propertyName, "MinorVersion", StringComparison.Ordinal))
            {
                MinorVersion = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Writes the members of this class into the specified XML file.
        /// </summary>
        /// <param name="xmlWriter">An object of type XmlWriter used to write into the underlying XML file.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base elements come first, then MAJOR-VERSION before MINOR-VERSION. The reader below
            // expects exactly this order.
            base.WriteElementsAsXml(xmlWriter);

            // A null value means absent, so no element is written. An empty string is written as
            // an empty element.
            if (_majorVersion != null)
            {
                xmlWriter.WriteStartElement("MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MajorVersion);
                xmlWriter.WriteEndElement();
            }
            if (_minorVersion != null)
            {
                xmlWriter.WriteStartElement("MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinorVersion);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the contents of this class from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">An object of type <c>XmlReader</c> used to read the underlying XML file.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // After the base call the reader sits on the first element it did not consume. Each
            // optional child is taken only if it appears next and in schema order. A child out of
            // order is left unread here.
            base.ReadElementsFromXml(xmlReader);

            // process child node 'MajorVersion'
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MAJOR-VERSION"))
            {
                // For an empty element such as <MAJOR-VERSION/> there is no text node. The
                // property keeps its current value.
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves from the start tag onto the text content that CheckTextNode
                    // inspects.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAJOR-VERSION");
                    MajorVersion = xmlReader.ReadContentAsString();
                }
                // This steps past the end tag, or past the self-closing element, so the next child
                // check starts on the following node.
                xmlReader.Read();
            }
            
            // process child node 'MinorVersion'
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MINOR-VERSION"))
            {
                // An empty MINOR-VERSION element leaves the property unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINOR-VERSION");
                    MinorVersion = xmlReader.ReadContentAsString();
                }
                // This steps past the element so the reader ends on whatever follows.
                xmlReader.Read();
            }

        }

        #endregion


    }

    /// <summary>
    /// Represents a specific element collection. Stores objects of type <c>SomeipServiceVersion</c> (or derived classes).
    /// </summary>
    public class SomeipServiceVersionCollection : AutosarObjectCollection<ISomeipServiceVersion>, ISomeipServiceVersionCollection
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipServiceVersionCollection"/> class.
        /// </summary>
        public SomeipServiceVersionCollection()
            : base()
        {
        }

        /// <overloads>Initializes a new instance of the <see cref="SomeipServiceVersionCollection"/> class.</overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipServiceVersionCollection"/> class with the given parent object.
        /// </summary>
        /// <param name="parent">The parent object of the new collection. This must be an instance of <c>IAutosarObject</c> or one of the deriving types.
        /// <c>null</c> is not allowed for <paramref name="parent"/>.</param>
        public SomeipServiceVersionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Alternative to <see cref="System.Collections.Generic.List{T}.Add"/>. 
        /// Adds the specified item instead of a newly created item to this collection and sets the parent accordingly.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(ISomeipServiceVersion item)
        {
            base.Add(item);
            // The parent is set after the base add, so the item belongs to this collection from
            // then on.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element, adds it to this collection and returns it.
        /// </summary>
        /// <returns>The newly created element.</returns>
        public ISomeipServiceVersion AddNew()
        {
            // The new item is created by the factory and gets its parent through Add.
            ISomeipServiceVersion newItem = V4xxMain.Factory.CreateSomeipServiceVersion();
            Add(newItem);
            return newItem;
        }
        
        /// <summary>
        /// Inserts the specified element into the collection and applies missing parent relationships.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, ISomeipServiceVersion item)
        {
            base.Insert(index, item);
            // The parent is set after insertion, just as in Add.
            item.ParentElement = this;
        }

        #endregion


    }
    // ElementOrder: [MajorVersion, MinorVersion];


}
