using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the interface <see cref="IStaticSocketConnectionObjectRef"/>.
    /// </summary>
    public class StaticSocketConnectionObjectRef : AutosarObjectRef, IStaticSocketConnectionObjectRef
    {
        #region Fields

        /// <summary>
        /// Starts as the enum default, and that value is what gets serialized as DEST until
        /// something assigns it.
        /// </summary>
        private StaticSocketConnectionSubtypesEnum _dest = default;
        private string _blueprintValue = null;
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Creates a new instance of type <see cref="StaticSocketConnectionObjectRef"/>.
        /// </summary>
        public StaticSocketConnectionObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="StaticSocketConnectionObjectRef"/> with a parent.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public StaticSocketConnectionObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Implements the property <see cref="IStaticSocketConnectionObjectRef.Dest"/>.
        /// </summary>
        public StaticSocketConnectionSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// Implements the property <see cref="IRef.BlueprintValue"/>.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }
    
        /// <summary>
        /// Implements the accessor for the property 'Target' from the specialized interface <see cref="IStaticSocketConnectionObjectRef" >IStaticSocketConnectionObjectRef</see>.
        /// </summary>
        public IStaticSocketConnection Target
        {
            get
            {
                // Target yields the referenced object only while Dest names the static socket
                // connection subtype; for any other Dest value it returns null even if
                // TargetAsReferrable is set.
                if (Dest == StaticSocketConnectionSubtypesEnum.STATIC_SOCKET_CONNECTION)
                {
                    // The "as" cast turns a referrable of a different runtime type into null
                    // rather than throwing, so a mismatched target reads as no target.
                    return TargetAsReferrable as IStaticSocketConnection;
                }
                return null;
            }
            set
            {
                // Setting Target always forces Dest to the static socket connection subtype, so a
                // value assigned here can be read back through the getter. Assigning null still
                // sets Dest.
                TargetAsReferrable = value;
                Dest = StaticSocketConnectionSubtypesEnum.STATIC_SOCKET_CONNECTION;
            }
        }
      
        #endregion Properties
        #region Methods

        /// <summary>
        /// Accepts a <paramref name="visitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The optional role description for this visit.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // do not visit deleted objects
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        /// <summary>
        /// Contains all type information.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first access and cached for the process. The check is not
                // synchronized, so concurrent first calls may each build a descriptor, and the
                // last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StaticSocketConnectionObjectRef));
                    _typeDescriptor.XsdName = "StaticSocketConnectionObjectRef";
                    _typeDescriptor.QualifiedName = "StaticSocketConnectionObjectRef";
                    // The base descriptor chain lets property lookups fall through to
                    // AutosarObjectRef's own descriptors.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStaticSocketConnectionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only the properties declared at this level are listed. Inherited ones are
                    // reached through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IStaticSocketConnectionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
  
        /// <summary>
        /// Gets the type info for this instance.
        /// </summary>
        /// <returns>The type info.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the given property or the value of a property found in a base class.
        /// </summary>
        /// <param name="propertyName">The name of desired property.</param>
        /// <param name="found">On return true if the property was found.</param>
        /// <returns>Returns the value of the desired property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the ones declared here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            // Reset explicitly so that "found" is false on return even if the caller passed true.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the given property or the value of a property found in a base class.
        /// </summary>
        /// <param name="propertyName">The name of desired property.</param>
        /// <param name="value">The value which should be assigned to the property.</param>
        /// <returns>Returns true if the property could be set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are handled first. Only names the base rejects fall through to this
            // class.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // A direct cast is used, so a null value or a value of another type throws instead
                // of being ignored.
                Dest = (StaticSocketConnectionSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // Because of the "as" cast, a non-string value is stored as null without any
                // error.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the XML attributes of this element to the given <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> object where the content should be written to.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // sub-types first!
            base.WriteAttributesAsXml(xmlWriter);

            // base types afterwards
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML values use hyphens, so
            // STATIC_SOCKET_CONNECTION is written as STATIC-SOCKET-CONNECTION. The read path
            // reverses this mapping, and both must change together.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BLUEPRINT-VALUE is optional and is omitted when null. DEST is always written, even
            // when it still holds the enum default.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads the XML attributes from the given <paramref name="xmlReader"/> and assigns the content to the correct properties.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> object where the content should be read from.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // sub-types first!
            base.ReadAttributesFromXml(xmlReader);

            // base types afterwards
            if (xmlReader.LocalName == "DEST")
            {
                // normal enum without any asterisks
                StaticSocketConnectionSubtypesEnum choice;
                // Hyphens from the XML are turned back into underscores to match the enum member
                // names. If parsing fails, Dest keeps its previous value, and TryParseEnum
                // receives this object and the property name.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out choice, this, "Dest"))
                {
                    Dest = choice;
                }
                // Returning after a recognized attribute stops any further name checks for the
                // current attribute node.
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion Methods
    }

    /// <summary>
    /// Implements the interface <see cref="IStaticSocketConnectionObjectRefCollection"/>.
    /// </summary>
    public class StaticSocketConnectionObjectRefCollection : AutosarObjectCollection<IStaticSocketConnectionObjectRef>, IStaticSocketConnectionObjectRefCollection
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of type <see cref="StaticSocketConnectionObjectRefCollection"/>.
        /// </summary>
        public StaticSocketConnectionObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="StaticSocketConnectionObjectRefCollection"/>.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public StaticSocketConnectionObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Add the given new item to the collection and sets the parent relationship.
        /// </summary>
        /// <param name="item">The object to be added.</param>
        new public void Add(IStaticSocketConnectionObjectRef item)
        {
            base.Add(item);
            // The parent is set after the base add, so if the base add throws, the item's parent
            // is left unchanged. The item must not be null, because it is dereferenced here.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new item of the encapsulated type and adds it to the collection.
        /// </summary>
        /// <returns>The new item.</returns>
        public IStaticSocketConnectionObjectRef AddNew()
        {
            // Always creates the V4xx implementation directly rather than going through the
            // factory.
            IStaticSocketConnectionObjectRef item = new StaticSocketConnectionObjectRef();
            Add(item);
            return item;
        }

        /// <summary>
        /// Add the given new item to the collection and sets the parent relationship.
        /// </summary>
        /// <param name="index">The 0-based index where the item should be inserted.</param>
        /// <param name="item">The object to be inserted.</param>
        new public void Insert(int index, IStaticSocketConnectionObjectRef item)
        {
            base.Insert(index, item);
            // Same rule as Add: the item gets this collection as its parent once it has been
            // inserted.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the items in the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // explicit interface implementation
            Sort();
        }

        #endregion Methods
    }

    /// <summary>
    /// Implements the interface <see cref="IStd"/>.
    /// </summary>
    public class Std : AutosarReferrableObject, IStd
    {
        #region Fields

        private ISingleLanguageLongName _longName1 = null;
        private string _subtitle = null;
        private string _state = null;
        private string _date = null;
        private IUrl _url = null;
        private string _position = null;
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Creates a new instance of type <see cref="Std"/>.
        /// </summary>
        public Std()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="Std"/> with a parent.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public Std(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="Std"/> with a specific short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public Std(string shortName)
            : base(shortName)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Implements the property <see cref="ISingleLanguageReferrable.LongName1"/>.
        /// </summary>
        public ISingleLanguageLongName LongName1
        {
            get
            {
                return _longName1;
            }
            set
            {
                _longName1 = value;
                // Assigning null clears the field without touching the former child's parent link,
                // so that child still points here.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Implements the property <see cref="IStd.Subtitle"/>.
        /// </summary>
        public string Subtitle
        {
            get
            {
                return _subtitle;
            }
            set
            {
                _subtitle = value;
            }
        }
        /// <summary>
        /// Implements the property <see cref="IStd.State"/>.
        /// </summary>
        public string State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        /// <summary>
        /// Implements the property <see cref="IStd.Date"/>.
        /// </summary>
        public string Date
        {
            get
            {
                return _date;
            }
            set
            {
                // An invalid date pattern is only reported to the validator, not rejected. The
                // value is stored regardless so that nonconforming input can still round-trip.
                if (!DomainClassHelpers.CheckDateFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Date", value));
                }
                _date = value;
            }
        }
        /// <summary>
        /// Implements the property <see cref="IStd.Url"/>.
        /// </summary>
        public IUrl Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Implements the property <see cref="IStd.Position"/>.
        /// </summary>
        public string Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }
  
        #endregion Properties
        #region Methods

        /// <summary>
        /// Implements the function <see cref="ISingleLanguageReferrable.CreateLongName1"/> to create instances of the associated type.
        /// </summary>
        public ISingleLanguageLongName CreateLongName1()
        {
            // Replaces any existing long name, and the new instance becomes this object's child
            // through the setter.
            LongName1 = V4xxMain.Factory.CreateSingleLanguageLongName();
            return LongName1;
        }
        /// <summary>
        /// Implements the function <see cref="IStd.CreateUrl" /> to create instances of the associated type.
        /// </summary>
        public IUrl CreateUrl()
        {
            Url = V4xxMain.Factory.CreateUrl();
            return Url;
        }
  
        /// <summary>
        /// Accepts a <paramref name="visitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The optional role description for this visit.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // do not visit deleted objects
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // CurrentLevel is increased before the children are visited and decreased afterward,
            // so MaxLevel limits depth. The increment and decrement must stay balanced across
            // every path out of this method.
            visitor.CurrentLevel++;
            // The MaxLevel check is repeated before each child so that every child respects the
            // depth limit.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName1 != null)
            {
                LongName1.AcceptVisitor(visitor, "LongName1");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Url != null)
            {
                Url.AcceptVisitor(visitor, "Url");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Contains all type information.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Std));
                    _typeDescriptor.XsdName = "STD";
                    _typeDescriptor.QualifiedName = "Std";
                    _typeDescriptor.Description = "This represents a reference to external standards.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStdHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISingleLanguageReferrableHelper.TypeDescriptor.PropertyDescriptors["LongName1"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStdHelper.TypeDescriptor.PropertyDescriptors["Subtitle"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStdHelper.TypeDescriptor.PropertyDescriptors["State"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStdHelper.TypeDescriptor.PropertyDescriptors["Date"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStdHelper.TypeDescriptor.PropertyDescriptors["Url"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStdHelper.TypeDescriptor.PropertyDescriptors["Position"]);
                }
                return _typeDescriptor;
            }
        }
  
        /// <summary>
        /// Gets the type info for this instance.
        /// </summary>
        /// <returns>The type info.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the given property or the value of a property found in a base class.
        /// </summary>
        /// <param name="propertyName">The name of desired property.</param>
        /// <param name="found">On return true if the property was found.</param>
        /// <returns>Returns the value of the desired property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // As with the reference type, base-class properties shadow any property here that has
            // the same name.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "LongName1")
            {
                found = true;
                return LongName1;
            }
            if (propertyName == "Subtitle")
            {
                found = true;
                return Subtitle;
            }
            if (propertyName == "State")
            {
                found = true;
                return State;
            }
            if (propertyName == "Date")
            {
                found = true;
                return Date;
            }
            if (propertyName == "Url")
            {
                found = true;
                return Url;
            }
            if (propertyName == "Position")
            {
                found = true;
                return Position;
            }
            // Unknown names report "found" as false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the given property or the value of a property found in a base class.
        /// </summary>
        /// <param name="propertyName">The name of desired property.</param>
        /// <param name="value">The value which should be assigned to the property.</param>
        /// <returns>Returns true if the property could be set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "LongName1")
            {
                LongName1 = value as ISingleLanguageLongName;
                return true;
            }
            if (propertyName == "Subtitle")
            {
                Subtitle = value as string;
                return true;
            }
            if (propertyName == "State")
            {
                State = value as string;
                return true;
            }
            if (propertyName == "Date")
            {
                // Routed through the property setter so that date validation also runs for values
                // set by name.
                Date = value as string;
                return true;
            }
            if (propertyName == "Url")
            {
                Url = value as IUrl;
                return true;
            }
            if (propertyName == "Position")
            {
                Position = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the child specified by <paramref name="objectToBeDeleted"/> from this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. In this case the complete tree will be deleted. (optional)</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target's own subtree is deleted first, using a null argument, before the
                // target itself is marked as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName1 == objectToBeDeleted)
            {
                LongName1 = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Url == objectToBeDeleted)
            {
                Url = null;
                return;
            }
            // Reached only when a non-null object is not one of this instance's children. By this
            // point it has already been marked as deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the XML elements of this element to the given <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> object where the content should be written to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // sub-types first!
            base.WriteElementsAsXml(xmlWriter);

            // base types afterwards
            if (LongName1 != null)
            {
                xmlWriter.WriteStartElement("LONG-NAME-1", XmlFormatHelpers.ArNamespaceUrl);
                LongName1.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The text elements are tested through their backing fields. The order of the elements
            // written here must match the order that ReadElementsFromXml expects.
            if (_subtitle != null)
            {
                xmlWriter.WriteStartElement("SUBTITLE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Subtitle);
                xmlWriter.WriteEndElement();
            }
            if (_state != null)
            {
                xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(State);
                xmlWriter.WriteEndElement();
            }
            if (_date != null)
            {
                xmlWriter.WriteStartElement("DATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Date);
                xmlWriter.WriteEndElement();
            }
            if (Url != null)
            {
                xmlWriter.WriteStartElement("URL", XmlFormatHelpers.ArNamespaceUrl);
                Url.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_position != null)
            {
                xmlWriter.WriteStartElement("POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Position);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the XML member elements from the given <paramref name="xmlReader"/> and assigns the content to the correct properties.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> object where the content should be read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // sub-types first!
            base.ReadElementsFromXml(xmlReader);

            // base types afterwards
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME-1")
            {
                // CreateLongName1 already assigns LongName1, so this assignment repeats the same
                // instance.
                LongName1 = CreateLongName1();
                LongName1.ReadFromXml(xmlReader);
                // Moves past the end of the child element so that the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SUBTITLE")
            {
                // An empty element such as <SUBTITLE/> has no text node, so the property keeps its
                // previous value and only the element itself is consumed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the reader is on a text node and reports against this object
                    // using the element name.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUBTITLE");
                    Subtitle = xmlReader.ReadContentAsString();
                }
                // Consumes the end tag, or the empty element itself, so the reader lands on the
                // next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATE");
                    State = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The checks run in sequence and each one advances the reader, so elements are
            // recognized only in schema order. An element that appears out of order is skipped by
            // this call.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATE");
                    Date = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "URL")
            {
                Url = CreateUrl();
                Url.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION");
                    Position = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        #endregion Methods
    }
}
