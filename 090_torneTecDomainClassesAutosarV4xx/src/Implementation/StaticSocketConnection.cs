using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Definition of static SocketConnection between the Socket that is defined by the aggregating SocketAddress and the remoteAddress.
    /// </summary>
    public class StaticSocketConnection : AutosarIdentifiableObject, IStaticSocketConnection
    {
        #region Fields
        private ISoConIPduIdentifierRefConditionalCollection _iPduIdentifiers;
        private ISocketAddressRefConditionalCollection _remoteAddresss;
        private double _tcpConnectTimeout;
        private bool _hasTcpConnectTimeout;
        private TcpRoleEnum _tcpRole;
        private bool _hasTcpRole;
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor;
        #endregion
        #region Constructors
        /// <summary>
        /// Creates and initializes an instance of the class StaticSocketConnection.
        /// </summary>
        public StaticSocketConnection() : base() { }
        /// <summary>
        /// Creates and initializes an instance of the class StaticSocketConnection with a given parent object.
        /// </summary>
        /// <param name="parent">The parent object for the new instance.</param>
        public StaticSocketConnection(IAutosarObjectBase parent) : base(parent) { }
        /// <summary>
        /// Creates and initializes an instance of the class StaticSocketConnection with a given short name.
        /// </summary>
        /// <param name="shortName">The short name of the new instance.</param>
        public StaticSocketConnection(string shortName) : base(shortName) { }
        #endregion
        #region Properties
        /// <summary>
        /// Gets the collection of contained SoConIPduIdentifiers.
        /// </summary>
        public ISoConIPduIdentifierRefConditionalCollection IPduIdentifiers
        {
            get
            {
                // The collection is created on first access, so this getter never returns null and
                // reading it always creates it.
                if (_iPduIdentifiers == null)
                {
                    _iPduIdentifiers = new SoConIPduIdentifierRefConditionalCollection(this);
                }
                return _iPduIdentifiers;
            }
        }
        /// <summary>
        /// Gets the collection of contained RemoteAddresses.
        /// </summary>
        public ISocketAddressRefConditionalCollection RemoteAddresss
        {
            get
            {
                if (_remoteAddresss == null)
                {
                    _remoteAddresss = new SocketAddressRefConditionalCollection(this);
                }
                return _remoteAddresss;
            }
        }
        /// <summary>
        /// Gets or sets the value for the attribute TcpConnectTimeout.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown if getting the value but no value was assigned previously.</exception>
        public double TcpConnectTimeout
        {
            get
            {
                // The getter throws instead of returning 0 so an unset timeout is never mistaken
                // for a zero timeout.
                if (!HasTcpConnectTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'StaticSocketConnection.TcpConnectTimeout' failed. A value must be assigned first.");
                }
                return _tcpConnectTimeout;
            }
            set
            {
                _tcpConnectTimeout = value;
                // Writing the value also marks it as set; setting HasTcpConnectTimeout to false
                // later hides the stored number without resetting it.
                HasTcpConnectTimeout = true;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the attribute TcpConnectTimeout is set.
        /// </summary>
        /// <remarks>Setting the value to false deletes a possibly existing value for the attribute TcpConnectTimeout.</remarks>
        public bool HasTcpConnectTimeout
        {
            get { return _hasTcpConnectTimeout; }
            set { _hasTcpConnectTimeout = value; }
        }
        /// <summary>
        /// Gets or sets the value for the attribute TcpRole.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown if getting the value but no value was assigned previously.</exception>
        public TcpRoleEnum TcpRole
        {
            get
            {
                // The getter throws instead of returning the enum default so an unset role is
                // never mistaken for a real one.
                if (!HasTcpRole)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'StaticSocketConnection.TcpRole' failed. A value must be assigned first.");
                }
                return _tcpRole;
            }
            set
            {
                _tcpRole = value;
                HasTcpRole = true;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the attribute TcpRole is set.
        /// </summary>
        /// <remarks>Setting the value to false deletes a possibly existing value for the attribute TcpRole.</remarks>
        public bool HasTcpRole
        {
            get { return _hasTcpRole; }
            set { _hasTcpRole = value; }
        }
        /// <summary>
        /// Gets or sets the IVariationPoint.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Setting null only clears the member; the old VariationPoint keeps its parent
                // link.
                if (value != null) value.ParentElement = this;
            }
        }
        #endregion
        #region Base class overrides
        /// <summary>
        /// Gets a child object by short name.
        /// </summary>
        /// <value>The child object if found or null otherwise.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in the order below and the first match wins, so a short
                // name in Desc hides the same name in a later member.
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null) return child;
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null) return child;
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null) return child;
                }
                child = Annotations[shortName];
                if (child != null) return child;
                child = IPduIdentifiers[shortName];
                if (child != null) return child;
                child = RemoteAddresss[shortName];
                if (child != null) return child;
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null) return child;
                }
                return null;
            }
        }
        /// <summary>
        /// Creates, add and returns an instance of an VariationPoint.
        /// </summary>
        /// <returns>Instance of an VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing VariationPoint is replaced by a new one from the factory.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Implements the GoF visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor to be passed through the object hierarchy.</param>
        /// <param name="role">The role (=the property name) this object plays.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything below it is never visited.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // Children are visited one level deeper; each check against MaxLevel stops descent
            // below the limit, and CurrentLevel is restored afterwards so siblings see the same
            // depth.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            // Reading IPduIdentifiers creates the empty collection on first access, so the visitor
            // never meets a null collection.
            if (visitor.CurrentLevel <= visitor.MaxLevel && IPduIdentifiers.Count > 0) IPduIdentifiers.AcceptVisitor(visitor, "IPduIdentifiers");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteAddresss.Count > 0) RemoteAddresss.AcceptVisitor(visitor, "RemoteAddresss");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Gets the current type descriptor. Allows static access to the type descriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first use and cached for all instances; the check is not locked,
                // so two threads may each build a descriptor on first access and one result wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StaticSocketConnection));
                    _typeDescriptor.XsdName = "STATIC-SOCKET-CONNECTION";
                    _typeDescriptor.QualifiedName = "StaticSocketConnection";
                    _typeDescriptor.Description = "Definition of static SocketConnection between the Socket that is defined by the aggregating SocketAddress and the remoteAddress.";
                    // Properties inherited from AutosarIdentifiableObject come through the base
                    // descriptor; only the five members of this class are listed here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    
                    // Set the life cycle status
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStaticSocketConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property IPduIdentifiers
                    _typeDescriptor.PropertyDescriptors.Add(IStaticSocketConnectionHelper.TypeDescriptor.PropertyDescriptors["IPduIdentifiers"]);
                    // Property RemoteAddresss
                    _typeDescriptor.PropertyDescriptors.Add(IStaticSocketConnectionHelper.TypeDescriptor.PropertyDescriptors["RemoteAddresss"]);
                    // Property TcpConnectTimeout
                    _typeDescriptor.PropertyDescriptors.Add(IStaticSocketConnectionHelper.TypeDescriptor.PropertyDescriptors["TcpConnectTimeout"]);
                    // Property TcpRole
                    _typeDescriptor.PropertyDescriptors.Add(IStaticSocketConnectionHelper.TypeDescriptor.PropertyDescriptors["TcpRole"]);
                    // Property VariationPoint
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Gets the associated type descriptor for this instance including support for polymorphism.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
        /// <summary>
        /// Gets a value of a property by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Returns whether or not the property has been found.</param>
        /// <returns>The value of the property if found, null otherwise.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are checked first, so a base property with one of the names below
            // hides the entry in this class.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            if (propertyName == "IPduIdentifiers")
            {
                found = true;
                return IPduIdentifiers;
            }
            if (propertyName == "RemoteAddresss")
            {
                found = true;
                return RemoteAddresss;
            }
            if (propertyName == "TcpConnectTimeout")
            {
                found = true;
                // An unset optional value is returned as null with found set to true, which tells
                // it apart from an unknown name (found false).
                if (HasTcpConnectTimeout) return TcpConnectTimeout; else return null;
            }
            if (propertyName == "TcpRole")
            {
                found = true;
                if (HasTcpRole) return TcpRole; else return null;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            found = false; return null;
        }
        /// <summary>
        /// Sets the value of a property by its name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value of the property..</param>
        /// <returns>true if the property has been found and set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names handled by the base class never reach this class's branches.
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "IPduIdentifiers")
            {
                // The list is cleared before the new items are added, so a null or mistyped value
                // makes the as-cast yield null and foreach throws, with the list already empty.
                IPduIdentifiers.Clear();
                foreach (var item in value as IEnumerable<ISoConIPduIdentifierRefConditional>)
                {
                    IPduIdentifiers.Add(item);
                }
                return true;
            }
            if (propertyName == "RemoteAddresss")
            {
                RemoteAddresss.Clear();
                foreach (var item in value as IEnumerable<ISocketAddressRefConditional>)
                {
                    RemoteAddresss.Add(item);
                }
                return true;
            }
            if (propertyName == "TcpConnectTimeout") 
            {
                // A null value clears the optional value, as setting HasTcpConnectTimeout to false
                // does; a non-null value must be a boxed double or the cast throws.
                if (value == null) { HasTcpConnectTimeout = false; return true; }
                else { TcpConnectTimeout =  (double)value; return true; } 
            }
            if (propertyName == "TcpRole") 
            {
                if (value == null) { HasTcpRole = false; return true; }
                else { TcpRole =  (TcpRoleEnum)value; return true; } 
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null and clears the member rather
                // than raising an error.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes the given child if it is contained. The call is delegated to the 'sub collections',
        /// for example DataElements or Variants.<br />
        /// It is safe to call this multiple times.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown if the given object is not a child object of this instance.</exception>
        /// <param name="objectToBeDeleted">The child object the delete.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own descendants (a null argument clears all of them) and
            // is marked deleted, so visitors skip it even if other code still holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || IPduIdentifiers.Contains(objectToBeDeleted as ISoConIPduIdentifierRefConditional)) { IPduIdentifiers.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || RemoteAddresss.Contains(objectToBeDeleted as ISocketAddressRefConditional)) { RemoteAddresss.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }
            // The exception thrown is ArgumentOutOfRangeException, a subclass of
            // ArgumentException, so callers catching ArgumentException still catch it.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        /// <summary>
        /// Serializes the elements of this element to xml.
        /// </summary>
        /// <param name="xmlWriter">The System.Xml.XmlWriter to write to.</param>
        public override void WriteElementsAsXml (XmlWriter xmlWriter)
        {
            // The base elements are written first and the rest follow in the same order
            // ReadElementsFromXml expects, so a written file reads back in a single pass.
            base.WriteElementsAsXml (xmlWriter);
            if (IPduIdentifiers.Count > 0)
            {
                xmlWriter.WriteStartElement("I-PDU-IDENTIFIERS", XmlFormatHelpers.ArNamespaceUrl);
                var identifiers = ((ICollection<ISoConIPduIdentifierRefConditional>)IPduIdentifiers);
                // The foreach casts every item to the concrete class, so an item of another
                // implementation of the interface makes this throw InvalidCastException.
                foreach (SoConIPduIdentifierRefConditional identifier in identifiers)
                {
                    xmlWriter.WriteStartElement("SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    identifier.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (RemoteAddresss.Count > 0)
            {
                xmlWriter.WriteStartElement("REMOTE-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
                var remoteAddresses = ((ICollection<ISocketAddressRefConditional>)RemoteAddresss);
                foreach (SocketAddressRefConditional remoteAddress in remoteAddresses)
                {
                    xmlWriter.WriteStartElement("SOCKET-ADDRESS-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                    remoteAddress.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Unset optional values write no element at all, so reading the file back leaves them
            // unset and the Has flags survive a round trip.
            if (HasTcpConnectTimeout)
            {
                xmlWriter.WriteStartElement("TCP-CONNECT-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString is used instead of ToString so the text does not depend on the
                // current culture and ReadContentAsDouble can parse it back.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpConnectTimeout));
                xmlWriter.WriteEndElement();
            }
            if (HasTcpRole)
            {
                xmlWriter.WriteStartElement("TCP-ROLE", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name is written as-is; TryParseEnum on read must accept the same
                // spelling.
                xmlWriter.WriteString(TcpRole.ToString());
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Deserializes the elements of this element from the xml reader.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadElementsFromXml (XmlReader xmlReader)
        {
            // Elements are matched in a fixed order, each checked once, so the input must list
            // them in schema order: I-PDU-IDENTIFIERS, REMOTE-ADDRESSS, TCP-CONNECT-TIMEOUT,
            // TCP-ROLE, VARIATION-POINT. An element out of that order is not picked up by these
            // checks.
            base.ReadElementsFromXml (xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-IDENTIFIERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each pass must either consume a child, stop at the matching end element or
                    // hand the node to HandleUnexpectedXmlNode; a branch that consumes nothing
                    // would loop forever.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)(IPduIdentifiers.AddNew())).ReadFromXml(xmlReader);
                            // ReadFromXml leaves the reader on the child's end element (or on an
                            // empty child), so this Read moves to the next sibling before the next
                            // check.
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "I-PDU-IDENTIFIERS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-PDU-IDENTIFIERS");
                    }
                }
                // Runs for both the empty and the non-empty form, leaving the reader on the node
                // after the collection so the next element check sees it.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-ADDRESSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-ADDRESS-REF-CONDITIONAL")
                        {
                            ((IXmlFormat)(RemoteAddresss.AddNew())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REMOTE-ADDRESSS")
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-ADDRESSS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-CONNECT-TIMEOUT")
            {
                // An empty TCP-CONNECT-TIMEOUT element leaves the timeout unset, so
                // HasTcpConnectTimeout stays as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-CONNECT-TIMEOUT");
                    // ReadContentAsDouble uses XML number syntax, not the current culture, so
                    // "0.5" reads the same on every machine; text that is not a valid double makes
                    // it throw.
                    TcpConnectTimeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-ROLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-ROLE");
                    TcpRoleEnum enumValue;
                    // When the text is not a TcpRoleEnum name, TryParseEnum returns false and
                    // TcpRole is left unset rather than being given a default value.
                    if (XmlFormatUtilities.TryParseEnum<TcpRoleEnum> (xmlReader.ReadContentAsString(), out enumValue, this, "TcpRole"))
                    {
                        TcpRole = enumValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new VariationPoint replaces any earlier one; the VariationPoint setter makes
                // this object its parent.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
    /// <summary>
    /// Collection of StaticSocketConnection.
    /// </summary>
    public  class StaticSocketConnectionCollection : AutosarObjectCollection<IStaticSocketConnection>, IStaticSocketConnectionCollection
    {
        #region Constructors
        /// <summary>
        /// Creates and initializes an instance of the StaticSocketConnectionCollection class.
        /// </summary>
        public StaticSocketConnectionCollection() : base() { }
        /// <summary>
        /// Creates and initializes an instance of the StaticSocketConnectionCollection class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public StaticSocketConnectionCollection(IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the StaticSocketConnection with the specified short name.
        /// </summary>
        public IStaticSocketConnection this[string shortName]
        {
            get
            {
                foreach (IStaticSocketConnection item in this)
                {
                    if (item.ShortName == shortName) return item;
                }
                return null;
            }
            set
            {
                // Only the first item whose short name matches is replaced or removed; later items
                // with the same name stay.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The new item's ShortName is not checked, so an item stored under one
                            // name may carry a different ShortName.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else RemoveAt(i);
                        return;
                    }
                }
                // If no item has the name, a non-null value is appended and a null value does
                // nothing.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Adds a StaticSocketConnection to the collection.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public void Add(IStaticSocketConnection item)
        {
            base.Add(item);
            // Every insertion path sets the parent to this collection, keeping parent links the
            // same whichever method adds the item.
            item.ParentElement = this;
        }
        /// <summary>
        /// Creates a new StaticSocketConnection and adds it to the collection.
        /// </summary>
        /// <param name="shortName">The optional short name of the new element.</param>
        /// <returns></returns>
        public IStaticSocketConnection AddNew(string shortName = null)
        {
            // The item is added before it gets its short name, so the name is set while the item
            // already belongs to the collection.
            IStaticSocketConnection result = V4xxMain.Factory.CreateStaticSocketConnection(null);
            Add(result);
            if (shortName != null) result.ShortName = shortName;
            return result;
        }
        /// <summary>
        /// Inserts a StaticSocketConnection into the collection at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item to be inserted.</param>
        public void Insert(int index, IStaticSocketConnection item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
        #region Base class overrides
        /// <summary>
        /// Sorts the collection according to the rules defined in the ARXML schema.
        /// </summary>
        void ISortableCollection.Sort() { Sort(); }
        #endregion
    }
}
