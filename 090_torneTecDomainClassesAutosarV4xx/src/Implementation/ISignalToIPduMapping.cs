/*
 * Holds one mapping entry that references a signal and a signal group, carries an optional byte
 * order and transfer property, and keeps its start and update-indication bit positions as integer
 * text. It converts the entry to and from XML after the base class handles its own elements, and
 * both directions walk the same fixed element order. ReadElementsFromXml therefore picks up an
 * element only when the reader is already positioned on it. Optional enum values pair a field with
 * a Has flag that the getters check, and the two references are created on first access with this
 * object as their parent. The same properties are reachable by name through GetPropertyValue and
 * SetPropertyValue and are described by a lazily built static type descriptor, while AcceptVisitor
 * and DeleteChild walk the child objects.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of M2 element ISignalToIPduMapping (M1 type: StructureElement)
    /// </summary>
    public class ISignalToIPduMapping : AutosarIdentifiableObject, IISignalToIPduMapping
    {
        /// <summary>
        /// Created on first read of ISignalGroupRef and not reset anywhere in this class, so code
        /// going through the property never sees null.
        /// </summary>
        private IISignalGroupObjectRef _iSignalGroupRef;
        private IISignalObjectRef _iSignalRef;
        /// <summary>
        /// Meaningful only while _hasPackingByteOrder is true; clearing the flag leaves the old
        /// value here but makes the getter throw.
        /// </summary>
        private ByteOrderEnum _packingByteOrder;
        private bool _hasPackingByteOrder;
        /// <summary>
        /// Keeps the position as the text that was assigned or read, so it is written back
        /// unchanged; StartPositionAsUInt gives the numeric view used for sorting.
        /// </summary>
        private string _startPosition;
        private TransferPropertyEnum _transferProperty;
        private bool _hasTransferProperty;
        private string _updateIndicationBitPosition;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// We use an new type because the default format of StartPosition should be hex.
        /// We cannot change the type of StartPosition for backward compatibility because V4.0.0 specifies "Int64" as M1 type.
        /// </summary>
        public uint StartPositionAsUInt
        {
            // Returns 0 both when no start position is set and when the text does not parse as an
            // unsigned 32-bit integer, so a real 0 cannot be told apart from missing or bad text.
            get
            {
                if (StartPosition == null)
                {
                    return 0;
                }
                uint result;
                // Parsing follows uint.TryParse defaults, so " 16 " and "+16" give 16, while "-1",
                // "0x10" and "5000000000" all fall through to 0.
                if (uint.TryParse(StartPosition, out result))
                {
                    return result;
                }
                return 0;
            }
            // Stores the decimal text of the number through StartPosition, so the integer check in
            // that setter still runs; 16 is stored as "16".
            set
            {
                StartPosition = value.ToString();
            }
        }

        /// <summary>
        /// Compares to another ISignalToIPduMapping object
        /// </summary>
        /// <param name="obj">Object to compare with</param>
        /// <returns>1 if greater, -1 if less, 0 if equal</returns>
        public override int CompareTo(object obj)
        {
            // Orders mappings by signal group reference first, then by numeric start position,
            // then by the base comparison.
            IISignalToIPduMapping other = obj as IISignalToIPduMapping;
            if (other != null)
            {
                // ascending sort order based on ISignalGroupRef
                int result = ((System.IComparable)this.ISignalGroupRef).CompareTo(other.ISignalGroupRef);
                // ISignalGroupRef never yields null because its getter creates the reference, so
                // the cast above always has an object to compare.
                if (result != 0)
                    return result;

                // ascending sort order based on StartPosition
                result = StartPositionAsUInt.CompareTo(other.StartPositionAsUInt);
                // Because unparsable and missing positions both count as 0, mappings whose texts
                // are "abc" and "0" tie here and fall through to the base comparison.
                if (result != 0)
                    return result;

                // if StartPosition is equal, use base class sort
                return base.CompareTo(obj);
            }
            else
            {
                // Objects that are not mappings are compared by the base rules; a null argument
                // sorts before this object.
                if (obj != null)
                    return base.CompareTo(obj);

                return 1;
            }
        }

        #region Constructors

        /// <summary>
        /// Constructs a new instance of M2 class ISignalToIPduMapping
        /// </summary>
        public ISignalToIPduMapping()
            : base()
        { }

        /// <summary>
        /// Constructs a new instance of M2 class ISignalToIPduMapping with given parent and the corresponding back pointer
        /// </summary>
        public ISignalToIPduMapping(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Constructs a new instance of M2 class ISignalToIPduMapping with given short name
        /// </summary>
        public ISignalToIPduMapping(string shortName)
            : base(shortName)
        { }

        #endregion

        #region IISignalToIPduMapping Members

        /// <summary>
        /// Creates the reference with this object as its parent the first time it is asked for, so
        /// XML reading, visiting and GetPropertyValue all share one instance.
        /// </summary>
        public IISignalGroupObjectRef ISignalGroupRef
        {
            get
            {
                if (_iSignalGroupRef == null)
                    _iSignalGroupRef = new ISignalGroupObjectRef(this);
                return _iSignalGroupRef;
            }
        }

        /// <summary>
        /// Same lazy creation as ISignalGroupRef, with this object as the parent of the new
        /// reference.
        /// </summary>
        public IISignalObjectRef ISignalRef
        {
            get
            {
                if (_iSignalRef == null)
                    _iSignalRef = new ISignalObjectRef(this);
                return _iSignalRef;
            }
        }

        /// <summary>
        /// Reading the value before any assignment throws, so callers test HasPackingByteOrder
        /// first; GetPropertyValue does this and returns null instead.
        /// </summary>
        public ByteOrderEnum PackingByteOrder
        {
            get
            {
                if (!HasPackingByteOrder)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalToIPduMapping.PackingByteOrder' failed. A value must be assigned first.");
                }
                return _packingByteOrder;
            }
            set
            {
                _packingByteOrder = value;
                // Assigning a value marks it present; setting HasPackingByteOrder to false is how
                // it is cleared, as SetPropertyValue does for null.
                HasPackingByteOrder = true;
            }
        }

        /// <summary>
        /// Setting this to false unsets the value without touching the stored field; setting it to
        /// true directly exposes whatever the field holds, which is the enum default if nothing was
        /// ever assigned.
        /// </summary>
        public bool HasPackingByteOrder
        {
            get
            {
                return _hasPackingByteOrder;
            }
            set
            {
                _hasPackingByteOrder = value;
            }
        }

        public string StartPosition
        {
            get
            {
                return _startPosition;
            }
            set
            {
                // Text that fails the integer check is still stored. The failure only goes to the
                // validator as a pattern-constraint message naming this element's path and the
                // property, so such text can later be written to XML.
                if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StartPosition", value));
                }
                _startPosition = value;
            }
        }

        /// <summary>
        /// Follows the same present-flag rule as PackingByteOrder: it throws until a value is
        /// assigned, and assigning sets HasTransferProperty.
        /// </summary>
        public TransferPropertyEnum TransferProperty
        {
            get
            {
                if (!HasTransferProperty)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalToIPduMapping.TransferProperty' failed. A value must be assigned first.");
                }
                return _transferProperty;
            }
            set
            {
                _transferProperty = value;
                HasTransferProperty = true;
            }
        }

        /// <summary>
        /// Like HasPackingByteOrder, false unsets the value without clearing the field, and true
        /// exposes the stored field as it is.
        /// </summary>
        public bool HasTransferProperty
        {
            get
            {
                return _hasTransferProperty;
            }
            set
            {
                _hasTransferProperty = value;
            }
        }

        public string UpdateIndicationBitPosition
        {
            get
            {
                return _updateIndicationBitPosition;
            }
            set
            {
                // Same rule as StartPosition: a failed check reports a message, but the value is
                // kept.
                if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UpdateIndicationBitPosition", value));
                }
                _updateIndicationBitPosition = value;
            }
        }

        #endregion

        #region IHasVariationPoint Members

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Points the new variation point back at this object; assigning null only drops
                // the reference held here.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }
        #endregion

        /// <summary>
        /// Returns the child element (AutosarReferrableObject) with the given short name if found. See also IReferrable.
        /// </summary>
        /// <param name="shortName">short name</param>
        /// <returns>Child element or null</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the child containers in a fixed order (description, admin data,
            // introduction, annotations, variation point) and returns the first hit, so if two
            // containers hold the same short name the earlier one wins; null means no match.
            get
            {
                IAutosarReferrableObject result;
                if (base.Desc != null)
                {
                    result = base.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is used without a null check, so this lookup relies on the base
                // class always providing a collection.
                result = base.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        #region Factory methods

        /// <summary>
        /// Creates a new instance of optional property VariationPoint
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a fresh one from the factory; going
            // through the property sets its parent back-pointer.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        /// <summary>
        /// Handles the visiting of a M2 object by the given visitor.         
        /// </summary>
        /// <param name="visitor">Visitor instance</param>
        /// <param name="role">Role of the given parent element</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // ist Objekt gelöscht
            if (this.IsDeleted)
                return;
            // The object itself is visited before any level check, so it is reported even when the
            // visitor is already at its maximum depth; children follow in the same order used for
            // XML.
            visitor.Visit(this, role);
            // Children sit one level deeper, and each is visited only while CurrentLevel does not
            // exceed MaxLevel. Starting at level 0 with MaxLevel 0, the level becomes 1 and no
            // child is visited; with MaxLevel 1, the direct children are visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && base.LongName != null)
                ((IAutosarObjectBase)base.LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && base.Desc != null)
                ((IAutosarObjectBase)base.Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            // The two reference getters create their objects on demand, so these null tests always
            // pass and both references are visited even when they have no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ISignalGroupRef != null)
                ((IAutosarObjectBase)this.ISignalGroupRef).AcceptVisitor(visitor, "ISignalGroupRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ISignalRef != null)
                ((IAutosarObjectBase)this.ISignalRef).AcceptVisitor(visitor, "ISignalRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Restores the level so that siblings visited by the caller start from the same depth;
            // an exception thrown by a child skips this step.
            visitor.CurrentLevel--;
        }
        #region ITypeRegistration Members

        /// <summary>
        /// TypeDescriptor
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on the first request and reused afterwards by every instance through
                // GetTypeDescriptor.
                if (_typeDescriptor == null)
                {
                    // associate with underlying class
                    _typeDescriptor = new TypeDescriptor(typeof(ISignalToIPduMapping));
                    _typeDescriptor.XsdName = "I-SIGNAL-TO-I-PDU-MAPPING";
                    _typeDescriptor.QualifiedName = "ISignalToIPduMapping";
                    _typeDescriptor.Description = "An ISignalToIPduMapping describes the mapping of ISignals to ISignalIPdus and defines the position of the ISignal within an ISignalIPdu.";

                    // set base type descriptor if available
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    // set life cycle info
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // collect interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // collect properties

                    _typeDescriptor.PropertyDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor.PropertyDescriptors["ISignalGroupRef"]);
                    // Property descriptors are shared with the interface helper's descriptor and
                    // looked up by name, so these strings must match the helper's property names.
                    _typeDescriptor.PropertyDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor.PropertyDescriptors["ISignalRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor.PropertyDescriptors["PackingByteOrder"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor.PropertyDescriptors["StartPosition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor.PropertyDescriptors["TransferProperty"]);
                    _typeDescriptor.PropertyDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor.PropertyDescriptors["UpdateIndicationBitPosition"]);
                    // VariationPoint comes from the variation-point helper instead, because it
                    // belongs to that interface rather than the mapping interface.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="found">True if the property is available, otherwise False.</param>
        /// <returns>Value of the property</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance, so its properties take precedence over any
            // property of the same name here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "ISignalGroupRef")
            {
                found = true;
                return this.ISignalGroupRef;
            }
            if (propertyName == "ISignalRef")
            {
                found = true;
                return this.ISignalRef;
            }
            if (propertyName == "PackingByteOrder")
            {
                found = true;
                // Unlike the property getter, an unset optional value is reported as found with a
                // null result rather than an exception.
                if (HasPackingByteOrder)
                {
                    return this.PackingByteOrder;
                }
                return null;
            }
            if (propertyName == "StartPosition")
            {
                found = true;
                // Returns the raw text, not the parsed number from StartPositionAsUInt.
                return this.StartPosition;
            }
            if (propertyName == "TransferProperty")
            {
                found = true;
                if (HasTransferProperty)
                {
                    return this.TransferProperty;
                }
                return null;
            }
            if (propertyName == "UpdateIndicationBitPosition")
            {
                found = true;
                return this.UpdateIndicationBitPosition;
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
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="value">New value of the property</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Returns true when the name is handled here or by the base class, and false for an
            // unknown name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ISignalGroupRef")
            {
                // The references are objects owned by this mapping, so replacing them by name is
                // refused with an exception rather than a false result.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalToIPduMapping.ISignalGroupRef' is readonly.");
            }
            if (propertyName == "ISignalRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalToIPduMapping.ISignalRef' is readonly.");
            }
            if (propertyName == "PackingByteOrder")
            {
                // Passing null clears the optional value; any other value must be a ByteOrderEnum,
                // otherwise the cast below throws InvalidCastException.
                if (value == null)
                {
                    HasPackingByteOrder = false;
                    return true;
                }
                else
                {
                    this.PackingByteOrder = (ByteOrderEnum)value;
                }
                return true;
            }
            if (propertyName == "StartPosition")
            {
                // The as-cast turns any non-string value into null, so passing the number 16
                // clears the position instead of storing "16".
                this.StartPosition = value as string;
                return true;
            }
            if (propertyName == "TransferProperty")
            {
                if (value == null)
                {
                    HasTransferProperty = false;
                    return true;
                }
                else
                {
                    // As with PackingByteOrder, a non-null value of another type makes this cast
                    // throw.
                    this.TransferProperty = (TransferPropertyEnum)value;
                }
                return true;
            }
            if (propertyName == "UpdateIndicationBitPosition")
            {
                this.UpdateIndicationBitPosition = value as string;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as-cast turns anything that is not a variation point into null, which
                // removes the current one.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Deletes a direct child M2 object.
        /// </summary>
        /// <param name="objectToBeDeleted">M2 object to be deleted</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given object first has its own children removed through DeleteChild with null and
            // is flagged as deleted; then it is removed from whichever slot of this object holds
            // it.
            if (objectToBeDeleted != null)
            {
                // don't call base class - will throw an error
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // ShortNameFragments
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // Each branch returns after removing a given object, so the object is taken out of
                // only the first slot found to hold it.
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || base.LongName == objectToBeDeleted)
            {
                // LongName
                base.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || base.Desc == objectToBeDeleted)
            {
                // Desc
                base.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                // AdminData
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || base.Introduction == objectToBeDeleted)
            {
                // Introduction
                base.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || base.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // Annotations
                base.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The last branch decides the outcome: a non-null object not found in any earlier slot
            // must be the variation point, otherwise the exception below is thrown.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // VariationPoint
                this.VariationPoint = null;
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes the object as XML into a XmlWriter
        /// </summary>
        /// <param name="xmlWriter">writer</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The elements below must keep the order
            // ReadElementsFromXml expects, because reading only tests the element at the current
            // reader position.
            base.WriteElementsAsXml(xmlWriter);
            // A reference is written only when its target path is non-empty; the null test always
            // passes because the getter creates the reference.
            if (ISignalGroupRef != null && !string.IsNullOrEmpty(ISignalGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("I-SIGNAL-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ISignalGroupRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ISignalRef != null && !string.IsNullOrEmpty(ISignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("I-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ISignalRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasPackingByteOrder)
            {
                xmlWriter.WriteStartElement("PACKING-BYTE-ORDER", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names are written with underscores turned into hyphens, so a member named
                // A_B becomes A-B; reading reverses this.
                xmlWriter.WriteString(PackingByteOrder.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // The raw field is tested, so an empty string is still written as an empty element,
            // while null writes nothing.
            if (this._startPosition != null)
            {
                xmlWriter.WriteStartElement("START-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(StartPosition);
                xmlWriter.WriteEndElement();
            }
            if (HasTransferProperty)
            {
                xmlWriter.WriteStartElement("TRANSFER-PROPERTY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TransferProperty.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this._updateIndicationBitPosition != null)
            {
                xmlWriter.WriteStartElement("UPDATE-INDICATION-BIT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpdateIndicationBitPosition);
                xmlWriter.WriteEndElement();
            }
            // optional associated object ...
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the object from a XmlReader
        /// </summary>
        /// <param name="xmlReader">reader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class consumes its elements, each optional element is read only if
            // the reader is on it, in the fixed write order; an element found in a different order
            // is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-GROUP-REF")
            {
                ((IXmlFormat)ISignalGroupRef).ReadFromXml(xmlReader);
                // Advances the reader once more after the reference has read itself, so the next
                // test looks at the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-REF")
            {
                ((IXmlFormat)ISignalRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PACKING-BYTE-ORDER")
            {
                // current xml element minOccurs=0, maxOccurs=1
                if (!xmlReader.IsEmptyElement)
                {
                    // move from start element to content
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PACKING-BYTE-ORDER");
                    ByteOrderEnum packingByteOrder;
                    // Hyphens are turned back into underscores to match the enum member names; if
                    // parsing fails, the property keeps its previous state.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out packingByteOrder, this, "PackingByteOrder"))
                    {
                        PackingByteOrder = packingByteOrder;
                    }
                }                
            	// Runs for both element forms. For an empty element it steps past the self-closing
            	// tag and leaves the value untouched; otherwise it steps past the end tag that
            	// ReadContentAsString stops on.
            	xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-POSITION")
            {
                // current xml element minOccurs=0, maxOccurs=1
                if (!xmlReader.IsEmptyElement)
                {
                    // move from start element to content
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "START-POSITION");
                    // Goes through the setter, so text that fails the integer check is reported to
                    // the validator but still kept.
                    this.StartPosition = xmlReader.ReadContentAsString();
                }                
            	xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFER-PROPERTY")
            {
                // current xml element minOccurs=0, maxOccurs=1
                if (!xmlReader.IsEmptyElement)
                {
                    // move from start element to content
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSFER-PROPERTY");
                    TransferPropertyEnum transferProperty;
                    // Same hyphen-to-underscore conversion as the byte order; a failed parse
                    // leaves TransferProperty as it was.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out transferProperty, this, "TransferProperty"))
                    {
                        TransferProperty = transferProperty;
                    }
                }                
            	xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-INDICATION-BIT-POSITION")
            {
                // current xml element minOccurs=0, maxOccurs=1
                if (!xmlReader.IsEmptyElement)
                {
                    // move from start element to content
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-INDICATION-BIT-POSITION");
                    // Also goes through the validating setter, so bad text is reported and kept.
                    this.UpdateIndicationBitPosition = xmlReader.ReadContentAsString();
                }                
            	xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Any existing variation point is replaced by a fresh one before the element's
                // content is read into it.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
