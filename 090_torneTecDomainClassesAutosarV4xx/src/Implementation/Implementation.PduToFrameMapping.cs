/*
 * Models how one PDU is placed in a frame as an identifiable AUTOSAR object. It holds an optional
 * packing byte order, a PDU reference created on demand, start and update-indication positions
 * kept as integer text, and an optional variation point. Values arrive through typed properties,
 * through the name-based GetPropertyValue and SetPropertyValue pair, or from XML, where
 * ReadElementsFromXml expects child elements in the order WriteElementsAsXml emits them after the
 * base class's own. Short-name lookup, visitor traversal and DeleteChild each go through the child
 * members in a fixed order. A companion collection sets each mapping's parent link to itself
 * whenever it adds, inserts or replaces one.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code. 52 dependencies would be acceptable.")]
    public class PduToFrameMapping : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, IPduToFrameMapping, IHasVariationPoint
    {
        #region Value Members
        /// <summary>
        /// Meaningful only while _hasPackingByteOrder is true; the public getter throws rather than
        /// return this field when the flag is false.
        /// </summary>
        private ByteOrderEnum _packingByteOrder;

        private bool _hasPackingByteOrder;

        /// <summary>
        /// Stays null until PduRef is first read; from then on it holds that same reference object.
        /// </summary>
        private IfPduObjectRef _pduRef;

        /// <summary>
        /// Kept as text, so a value that fails the integer check is still stored and written back
        /// out unchanged.
        /// </summary>
        private string _startPosition;

        private string _updateIndicationBitPosition;

        /// <summary>
        /// When assigned through the VariationPoint property, the point gets this mapping as its
        /// parent element.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Shared by every instance and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors
        public PduToFrameMapping()
        {
        }

        public PduToFrameMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public PduToFrameMapping(string shortName)
            : base (shortName)
        {
        }


        #endregion

        #region PduToFrameMapping Members

        public ByteOrderEnum PackingByteOrder
        {
            get
            {
                // An unset value throws instead of quietly returning the enum default, so callers
                // must test HasPackingByteOrder first.
                if (!HasPackingByteOrder)
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'PduToFrameMapping.PackingByteOrder' failed. A value must be assigned first.");
                return _packingByteOrder;
            }
            set
            {
                _packingByteOrder = value;
                // Any assignment, including the enum's default value, marks the property as
                // present, which makes WriteElementsAsXml emit it.
                HasPackingByteOrder = true;
            }
        }

        /// <summary>
        /// Setting this to false does not reset the stored value. Setting it to true without
        /// assigning a value makes the getter return whatever the field holds, which starts as the
        /// enum default.
        /// </summary>
        public bool HasPackingByteOrder
        {
            get { return _hasPackingByteOrder; }
            set { _hasPackingByteOrder = value; }
        }

        public IfPduObjectRef PduRef
        {
            // The null-coalescing assignment creates the reference with this mapping as its owner
            // on first access, so the getter never returns null and the reference object itself
            // cannot be replaced.
            get { return _pduRef ?? (_pduRef = new PduObjectRef(this)); }

        }

        public string StartPosition
        {
            get
            { 
                return _startPosition;
            }

            set
            {
            	// A failed check only sends a pattern-constraint message to the validator; the
            	// assignment below still runs, so invalid text is kept.
            	if (!DomainClassHelpers.CheckIntegerFacets(value))
            	    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "StartPosition", value, null));

                 _startPosition = value;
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
            	// Same rule as StartPosition: a value that fails the integer check is reported,
            	// not rejected.
            	if (!DomainClassHelpers.CheckIntegerFacets(value))
            	    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpdateIndicationBitPosition", value, null));

                 _updateIndicationBitPosition = value;
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            { 
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                // Assigning null drops the point without changing the old object's parent link.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }


        #endregion

        /// <summary>
        /// Searches Desc, AdminData, Introduction, Annotations and then the variation point. The
        /// first non-null match wins, so a name found in Desc hides the same name in a later child.
        /// Returns null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
             get
             {
                 IAutosarReferrableObject result;
                 if (Desc != null)
                 {
                     result = Desc[shortName];
                     if(result != null)
                     {
                         return result; 
                     }
                 }
                 if(AdminData != null)
                 {
                     result = AdminData[shortName];
                     if(result != null)
                     {
                         return result; 
                     }
                 }
                 if(Introduction != null)
                 {
                     result = Introduction[shortName];
                     if(result != null)
                     {
                         return result; 
                     }
                 }
                 result = Annotations[shortName];
                 if(result != null)
                 {
                     return result; 
                 }
                 if(VariationPoint != null)
                 {
                     result = VariationPoint[shortName];
                     if(result != null)
                     {
                         return result; 
                     }
                 }
                return null;
             }
        }


        #region IHasVariationPoint Members

        public IVariationPoint CreateVariationPoint()
        {
        	// Going through the property setter replaces any existing point and makes this mapping
        	// the new point's parent.
        	VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region VisitableObject Members

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping reports neither itself nor any of its children.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // The depth rises once for all children and drops again at the end, and each child is
            // visited only while the depth is within MaxLevel. For example, entering with
            // CurrentLevel 0 and MaxLevel 0 raises the depth to 1, so only this object itself is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                    LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                    Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                    AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                    Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading PduRef creates the reference, so this test passes and the reference is
                // visited even when it has no target.
                if (PduRef != null)
                	((IAutosarObjectBase)PduRef).AcceptVisitor(visitor, "PduRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                	((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached; later reads return the same descriptor
                // object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PduToFrameMapping));
                    _typeDescriptor.XsdName = "PDU-TO-FRAME-MAPPING";
                    _typeDescriptor.QualifiedName = "PduToFrameMapping";
                    _typeDescriptor.Description = "A PduToFrameMapping defines the composition of Pdus in each frame.";
                    _typeDescriptor.IsPrototype = true;
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduToFrameMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors rather than created here, so both share one descriptor per
                    // property.
                    _typeDescriptor.PropertyDescriptors.Add(IPduToFrameMappingHelper.TypeDescriptor.PropertyDescriptors["PackingByteOrder"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPduToFrameMappingHelper.TypeDescriptor.PropertyDescriptors["PduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPduToFrameMappingHelper.TypeDescriptor.PropertyDescriptors["StartPosition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPduToFrameMappingHelper.TypeDescriptor.PropertyDescriptors["UpdateIndicationBitPosition"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence; if the base reports found, none of the names
            // below are checked.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;

            if (propertyName == "PackingByteOrder")
            {
                found = true;
                // Returns null for an unset byte order instead of calling the getter, which would
                // throw.
                if (HasPackingByteOrder)
                    return PackingByteOrder;
                else
                    return null;
            }
            else if (propertyName == "PduRef")
            {
                found = true;
                return PduRef;
            }
            else if (propertyName == "StartPosition")
            {
                found = true;
                return StartPosition;
            }
            else if (propertyName == "UpdateIndicationBitPosition")
            {
                found = true;
                return UpdateIndicationBitPosition;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // An unknown name resets found to false so the caller can tell it apart from a known
            // property whose value is null.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName,value))
                return true;
            
            if(propertyName == "PackingByteOrder")
            {
                // Null clears the presence flag, which mirrors GetPropertyValue returning null for
                // an unset value.
                if (value == null)
                {
                    HasPackingByteOrder = false;
                    return true;
                }
                // This is an unboxing cast, so a non-null value that is not a ByteOrderEnum throws
                // InvalidCastException.
                PackingByteOrder = (ByteOrderEnum)value;
                return true;
            }
            else if(propertyName == "PduRef")
            {
                // The reference cannot be swapped; callers change its target through the object
                // returned by PduRef.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PduToFrameMapping.PduRef' is readonly.");
            }
            else if(propertyName == "StartPosition")
            {
                // The 'as' cast turns a non-string value into null, which clears the position;
                // that null still passes through the setter's integer check.
                StartPosition = value as System.String;
                return true;
            }
            else if(propertyName == "UpdateIndicationBitPosition")
            {
                UpdateIndicationBitPosition = value as System.String;
                return true;
            }
            else if(propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // False tells the caller that no level of the hierarchy knows the property name.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Calling DeleteChild(null) on the child first clears the child's own children;
                // the child is then marked deleted before being detached here.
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
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            // Reached only when a non-null object matches none of the children checked above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. ReadElementsFromXml reads them in this same order,
            // so reordering either method breaks round-tripping.
            base.WriteElementsAsXml(xmlWriter);
            if (this.HasPackingByteOrder == true) 
            {
                xmlWriter.WriteStartElement("PACKING-BYTE-ORDER", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens, and reading reverses this.
                // For example, a member A_B is written as A-B.
                xmlWriter.WriteString(PackingByteOrder.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Written only when the reference has a target path. Because the getter always creates
            // a reference, an untargeted one produces no element.
            if (PduRef != null && !(string.IsNullOrEmpty(PduRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PduRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than the validated text, so null means absent while an empty
            // string still produces an empty element.
            if (_startPosition != null)
            {
                xmlWriter.WriteStartElement("START-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(StartPosition);
                xmlWriter.WriteEndElement();
            }
            if (_updateIndicationBitPosition != null) 
            {
                xmlWriter.WriteStartElement("UPDATE-INDICATION-BIT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpdateIndicationBitPosition );
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code. This is acceptable.")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads its elements first and leaves the reader on the next node. Each
            // block below acts only if the reader is already on its element, so elements must
            // arrive in this order, and a missing one is simply skipped.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PACKING-BYTE-ORDER")
            {
                // An empty element has no text, so only the trailing Read runs, moving past the
                // element and leaving the value unset.
                if (!xmlReader.IsEmptyElement)
                { 
                    // This Read moves onto the text node. ReadContentAsString consumes the text
                    // and stops on the end tag, and the trailing Read then moves past that tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PACKING-BYTE-ORDER");
                    ByteOrderEnum enumValue;
                    // If parsing fails, PackingByteOrder is not assigned and keeps its previous
                    // state.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "PackingByteOrder"))
                        PackingByteOrder = enumValue;
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-REF")
            {
                ((IXmlFormat)PduRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                { 
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "START-POSITION");
                    StartPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-INDICATION-BIT-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                { 
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-INDICATION-BIT-POSITION");
                    UpdateIndicationBitPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property and sets the parent, so this
                // assignment stores the same object again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }

	/// <summary>
	/// Keeps each mapping's ParentElement pointing at this collection when it is added through Add,
	/// Insert, AddNew or the short-name setter.
	/// </summary>
	public class PduToFrameMappingCollection : AutosarObjectCollection<IPduToFrameMapping>, IPduToFrameMappingCollection
    {
        public PduToFrameMappingCollection()
        {
        }

        public PduToFrameMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The getter returns the first element whose ShortName equals the key, or null. With
        /// duplicate names, only the first is reachable this way.
        /// </summary>
        public new IPduToFrameMapping this[string shortName]
        {
            get
            {
                using(var e = GetEnumerator())
                {
                    while(e.MoveNext())
                    {
                        IPduToFrameMapping element = e.Current;
                        if(element.ShortName == shortName)
                        {
                            return element;
                        }
                    }
                    return null;
                }
            }
            // The first element with a matching name is replaced by a non-null value or removed
            // when the value is null. With no match, a non-null value is appended, and null does
            // nothing.
            set
            {
                for(int i = 0; i < Count; i++)
                {
                    if(this[i].ShortName == shortName)
                    {
                        if(value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                if(value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        

        /// <summary>
        /// Hides the base Add with 'new', so a call made through a base-class reference runs the
        /// base method instead of this one.
        /// </summary>
        public new void Add(IPduToFrameMapping item )
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        public IPduToFrameMapping AddNew(string shortName = null)
        {
            // The item is added before its name is set, so ShortName is assigned while the item
            // already belongs to this collection.
            var item = V4xxMain.Factory.CreatePduToFrameMapping();
            Add(item);
            if(shortName != null)
                item.ShortName = shortName;
            return item;
        }
        
        public new void Insert(int index, IPduToFrameMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;        
        }
        
        #region ISortableCollection Members

        /// <summary>
        /// The explicit interface member forwards to the collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion
    }
}
