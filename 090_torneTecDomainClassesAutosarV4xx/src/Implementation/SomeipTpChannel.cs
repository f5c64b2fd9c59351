using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element is used to assign properties to SomeipTpConnections that are referencing this SomeipTpChannel.
    /// </summary>
    public class SomeipTpChannel : AutosarIdentifiableObject, ISomeipTpChannel
    {
        #region Fields
        private string _burstSize;
        private double _rxTimeoutTime;
        private bool _hasRxTimeoutTime;
        private double _separationTime;
        private bool _hasSeparationTime;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipTpChannel"/> class.
        /// </summary>
        public SomeipTpChannel()
            : base()
        {
        }

        /// <overloads>Initializes a new instance of the <see cref="SomeipTpChannel"/> class.</overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipTpChannel"/> class with the given parent.
        /// </summary>
        /// <param name="parent">The parent element of the new element to be created. <c>null</c> is not allowed for <paramref name="parent"/>.</param>
        public SomeipTpChannel(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipTpChannel"/> class and sets its short name.
        /// </summary>
        /// <param name="shortName">The short name assigned to this instance.</param>
        public SomeipTpChannel(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// The property representing the "BurstSize" associated XML schema element.
        /// </summary>
        /// <value>The property's value.<br/>
        /// Documentation from the schema: "Identifies the maximum of PDUs to be sent within one burst, i.e. the maximum number of PDUs between two SOMEIP_TP_ACKPDUs, if acknowledgement is requested. As long as no acknowledge is received, the sender can send up to this number of PDUs. = Value Range: 1 - 255 (0 shall be reserved) =" <br/>
        /// </value>
        public string BurstSize
        {
            get { return _burstSize; }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // This type is identifiable, so it uses its own element path in the message
                    // instead of an ancestor's.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "BurstSize", value, null)); 
                }

                // The value is stored even when the check fails. The 1-255 range from the schema
                // text is not compared here.
                _burstSize = value;
            }
        }

        /// <summary>
        /// The property representing the "RxTimeoutTime" associated XML schema element.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown on getting the value if it has not been set yet.</exception>
        /// <value>The property's value.<br/>
        /// Documentation from the schema: "Identifies time to receive all TpSegments of a transported PDU. = Value range: >0.0 =" <br/>
        /// </value>
        /// <remarks>
        /// Hint: This property's presence is optional. Use the <see cref="HasRxTimeoutTime"/> property to check if a value has been set before retrieving the value.
        /// </remarks>
        public double RxTimeoutTime
        {
            get
            {
                if (!HasRxTimeoutTime)
                {
                    // Reading without a value throws. GetPropertyValue and WriteElementsAsXml test
                    // the flag first for this reason.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipTpChannel.RxTimeoutTime' failed. A value must be assigned first.");
                }

                return _rxTimeoutTime;
            }
            set
            {
                // No range check is made, so 0.0 or negative values are accepted despite the
                // ">0.0" range. Assigning a value always marks it as present.
                _rxTimeoutTime = value;
                HasRxTimeoutTime = true; 
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether an property value was specified for the optional property "RxTimeoutTime".
        /// </summary>
        /// <value><c>true</c> if the value of property <see cref="RxTimeoutTime"/> has been set; <c>false</c> otherwise.</value>
        /// <remarks>
        /// This property should be set to true when a value is assigned to the property <see cref="RxTimeoutTime"/>.
        /// Use this property to check if the value of the property <see cref="RxTimeoutTime"/> has been set before retrieving its value.
        /// </remarks>
        public bool HasRxTimeoutTime
        {
            // Clearing the flag hides the stored number without resetting it. Setting the flag
            // directly exposes whatever number is stored, which is 0.0 if nothing was ever
            // assigned.
            get { return _hasRxTimeoutTime; }
            set { _hasRxTimeoutTime = value; }
        }

        /// <summary>
        /// The property representing the "SeparationTime" associated XML schema element.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown on getting the value if it has not been set yet.</exception>
        /// <value>The property's value.<br/>
        /// Documentation from the schema: "Description: Identifies the duration of the SOME/IP-TP communication layer between the sending of two TpSegements if acknowledgement is not requested. = Value Range: >= 0.0 =" <br/>
        /// </value>
        /// <remarks>
        /// Hint: This property's presence is optional. Use the <see cref="HasSeparationTime"/> property to check if a value has been set before retrieving the value.
        /// </remarks>
        public double SeparationTime
        {
            get
            {
                if (!HasSeparationTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipTpChannel.SeparationTime' failed. A value must be assigned first.");
                }

                return _separationTime;
            }
            set
            {
                // Negative values are not rejected here despite the ">= 0.0" range.
                _separationTime = value;
                HasSeparationTime = true; 
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether an property value was specified for the optional property "SeparationTime".
        /// </summary>
        /// <value><c>true</c> if the value of property <see cref="SeparationTime"/> has been set; <c>false</c> otherwise.</value>
        /// <remarks>
        /// This property should be set to true when a value is assigned to the property <see cref="SeparationTime"/>.
        /// Use this property to check if the value of the property <see cref="SeparationTime"/> has been set before retrieving its value.
        /// </remarks>
        public bool HasSeparationTime
        {
            // The flag works independently of the stored value, just as HasRxTimeoutTime does.
            get { return _hasSeparationTime; }
            set { _hasSeparationTime = value; }
        }

        /// <summary>
        /// Gets the <see cref="IAutosarObject"/> with the given short name stored within this object.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction, then
                // Annotations. The first non-null match wins, and ShortNameFragments and LongName
                // are not searched.
                IAutosarReferrableObject result = null;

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

                // Annotations is read without a null check, unlike the optional single children
                // above.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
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
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised once for all children and restored at the end. With MaxLevel
            // equal to the level this object was visited at, none of its children are visited. For
            // example, if this object is visited at level 0 with MaxLevel 0, the level becomes 1,
            // which exceeds 0, so no children are visited.
            visitor.CurrentLevel++;
            // Each child repeats the level check, because a child's visit changes CurrentLevel
            // only temporarily.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            // This must match the increment above, otherwise sibling traversal depth drifts.
            visitor.CurrentLevel--;
        }
        #endregion
        #endregion

        #region ITypedElement Members
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>An instance of the <c>TypeDescriptor</c> class or an instance that derives from <c>TypeDescriptor</c>.</value>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // NOTE: This is a lazy initialization since the properties/tags initialization depends on
                // enum existing and may not be initialized in the class constructor
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipTpChannel));
                    _typeDescriptor.XsdName = "SOMEIP-TP-CHANNEL";
                    _typeDescriptor.QualifiedName = "SomeipTpChannel";
                    _typeDescriptor.Description = @"This element is used to assign properties to SomeipTpConnections that are referencing this SomeipTpChannel.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTpChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(ISomeipTpChannelHelper.TypeDescriptor.PropertyDescriptors["BurstSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipTpChannelHelper.TypeDescriptor.PropertyDescriptors["RxTimeoutTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipTpChannelHelper.TypeDescriptor.PropertyDescriptors["SeparationTime"]);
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
            object o = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return o;
            }

            if (string.Equals(propertyName, "BurstSize", StringComparison.Ordinal))
            {
                found = true;
                return BurstSize;
            }
            if (string.Equals(propertyName, "RxTimeoutTime", StringComparison.Ordinal))
            {
                found = true;
                // Null is returned for an unset time, so a lookup by name never triggers the
                // getter's exception.
                if (!HasRxTimeoutTime)
                {
                    return null;
                }
                return RxTimeoutTime;
            }
            if (string.Equals(propertyName, "SeparationTime", StringComparison.Ordinal))
            {
                found = true;
                if (!HasSeparationTime)
                {
                    return null;
                }
                return SeparationTime;
            }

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

            if (string.Equals(propertyName, "BurstSize", StringComparison.Ordinal))
            {
                BurstSize = value as string;
                return true;
            }
            if (string.Equals(propertyName, "RxTimeoutTime", StringComparison.Ordinal))
            {
                // A null value marks the time as absent but leaves the old number stored.
                if (value == null)
                {
                    HasRxTimeoutTime = false;
                    return true;
                }
                // This unboxes, so only a boxed double works. A boxed int or a string throws
                // InvalidCastException.
                RxTimeoutTime = ((double)(value));
                return true;
            }
            if (string.Equals(propertyName, "SeparationTime", StringComparison.Ordinal))
            {
                if (value == null)
                {
                    HasSeparationTime = false;
                    return true;
                }
                // The same unboxing rule applies: the value must be a boxed double.
                SeparationTime = ((double)(value));
                return true;
            }

            return false;
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Deletes the specified child element from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child element to be deleted. Passing <c>null</c> will only cause the collections to be checked for elements, but not to call this method recursively.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown when the specified <paramref name="objectToBeDeleted"/> is not a child.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null)
            {
                // The child's own children are deleted and flagged first, then the child itself is
                // flagged.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // This cast yields null for other object types, so Contains only matches real
            // fragments.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }
            // When this is reached, the object has already been flagged deleted and its children
            // removed.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the members of this class into the specified XML file.
        /// </summary>
        /// <param name="xmlWriter">An object of type XmlWriter used to write into the underlying XML file.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A null burst size is omitted. An empty string is written as an empty element.
            if (_burstSize != null)
            {
                xmlWriter.WriteStartElement("BURST-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(BurstSize);
                xmlWriter.WriteEndElement();
            }
            // The flag decides presence, so an unset time writes no element and the throwing
            // getter is never reached.
            if (_hasRxTimeoutTime)
            {
                xmlWriter.WriteStartElement("RX-TIMEOUT-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // The number is formatted through the helper, so the text matches what
                // ReadContentAsDouble accepts when the file is read back.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(RxTimeoutTime));
                xmlWriter.WriteEndElement();
            }
            if (_hasSeparationTime)
            {
                xmlWriter.WriteStartElement("SEPARATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SeparationTime));
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the contents of this class from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">An object of type <c>XmlReader</c> used to read the underlying XML file.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Children are read in schema order: BURST-SIZE, RX-TIMEOUT-TIME, SEPARATION-TIME.
            // Each one is optional.
            base.ReadElementsFromXml(xmlReader);

            // process child node 'BurstSize'
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BURST-SIZE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BURST-SIZE");
                    BurstSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // process child node 'RxTimeoutTime'
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "RX-TIMEOUT-TIME"))
            {
                // An empty time element leaves the flag unchanged, so the time stays absent unless
                // it was set before.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RX-TIMEOUT-TIME");
                    // This throws if the text is not a valid xs:double. On success, the setter
                    // marks the time as present.
                    RxTimeoutTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            
            // process child node 'SeparationTime'
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SEPARATION-TIME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEPARATION-TIME");
                    // As for RxTimeoutTime, parsing marks the value as present and invalid text
                    // throws.
                    SeparationTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

        }

        #endregion


    }

    /// <summary>
    /// Represents a specific element collection. Stores objects of type <c>SomeipTpChannel</c> (or derived classes).
    /// </summary>
    public class SomeipTpChannelCollection : AutosarObjectCollection<ISomeipTpChannel>, ISomeipTpChannelCollection
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipTpChannelCollection"/> class.
        /// </summary>
        public SomeipTpChannelCollection()
            : base()
        {
        }

        /// <overloads>Initializes a new instance of the <see cref="SomeipTpChannelCollection"/> class.</overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="SomeipTpChannelCollection"/> class with the given parent object.
        /// </summary>
        /// <param name="parent">The parent object of the new collection. This must be an instance of <c>IAutosarObject</c> or one of the deriving types.
        /// <c>null</c> is not allowed for <paramref name="parent"/>.</param>
        public SomeipTpChannelCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the element with the given <paramref name="shortName"/>.
        /// </summary>
        /// <param name="shortName">The short name of the element to look for.</param>
        /// <returns>An object of type <c>SomeipTpChannel</c> (or an object of a derived class).</returns>
        public ISomeipTpChannel this[string shortName]
        {
            get
            {
                // The getter returns the first match by ordinal string equality, so duplicate
                // short names hide later items. A null name matches items without a short name.
                using (var item = GetEnumerator())
                    while (item.MoveNext())
                        if (item.Current.ShortName == shortName)
                        {
                            return item.Current;
                        }
                return null;
            }
            set
            {
                // The setter replaces the first match in place, which keeps its position. A null
                // value removes that item instead.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replaced item keeps its ParentElement. Only the new value is
                            // re-parented.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }

                //if not found and if value != null: add
                if (value != null)
                {
                    // Add already sets the parent, so the following assignment repeats it.
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Alternative to <see cref="System.Collections.Generic.List{T}.Add"/>. 
        /// Adds the specified item instead of a newly created item to this collection and sets the parent accordingly.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(ISomeipTpChannel item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element, adds it to this collection and returns it.
        /// </summary>
        /// <param name="shortName">The optional short name to directly assign.</param>
        /// <returns>The newly create element.</returns>
        public ISomeipTpChannel AddNew(string shortName = null)
        {
            // The item is created without a name and added first, so it has its parent before the
            // short name is assigned.
            ISomeipTpChannel newItem = V4xxMain.Factory.CreateSomeipTpChannel(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }
        
        /// <summary>
        /// Inserts the specified element into the collection and applies missing parent relationships.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, ISomeipTpChannel item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <inheritdoc/>
        void ISortableCollection.Sort()
        {
            // This routes the non-generic interface call to the collection's own Sort.
            Sort();
        }

        #endregion


    }
}
