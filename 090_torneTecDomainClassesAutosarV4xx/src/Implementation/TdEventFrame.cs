/*
 * Models one timing-event element as an in-memory object that can be read from and written to XML,
 * looked up by name and walked by a visitor. Two optional children, VariationPoint and
 * OccurrenceExpression, are replaceable and may be null. The four reference objects are created on
 * first access and can't be replaced. The enum TdEventType is kept with a separate "has value"
 * flag. Each override (indexer, visitor, property access, delete, XML write and read) first
 * handles the inherited members, through the base class or by repeating them, and then handles
 * this type's members in one fixed order. The XML reader depends on the elements arriving in the
 * same order that the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Represents an autosar TD-EVENT-FRAME element.
    /// </summary>
    public class TdEventFrame : AutosarIdentifiableObject, ITdEventFrame
    {
        #region Fields

        /// <summary>
        /// Optional child; null means absent. Assign it through the property so that its parent
        /// link is set.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// The four reference fields stay null until their getter first runs. After that they
        /// always hold an object owned by this instance, and nothing here swaps them out.
        /// </summary>
        private ITimingClockObjectRef _clockReferenceRef;
        private ITdEventOccurrenceExpression _occurrenceExpression;
        private IEcuInstanceObjectRef _ecuInstanceRef;
        private IFrameObjectRef _frameRef;
        private IPhysicalChannelObjectRef _physicalChannelRef;
        /// <summary>
        /// Meaningful only while _hasTdEventType is true, because an enum has no null to mark "not
        /// set".
        /// </summary>
        private TdEventFrameTypeEnum _tdEventType;
        /// <summary>
        /// Tracks whether TdEventType was assigned. Clearing it leaves _tdEventType unchanged, but
        /// the getter and the XML writer then treat the value as absent.
        /// </summary>
        private bool _hasTdEventType;

        /// <summary>
        /// Static cache shared by every instance, filled on the first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Constructs an instance of this class.
        /// </summary>
        public TdEventFrame()
        {
        }

        /// <summary>
        /// Constructs an instance of this class.
        /// </summary>
        /// <param name="parent">Sets the <see cref="IAutosarObjectBase.ParentElement"/>.</param>
        public TdEventFrame(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructs an instance of this class.
        /// </summary>
        /// <param name="shortName">Sets the <see cref="IIdentifiable.ShortName"/>.</param>
        public TdEventFrame(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties


        /// <summary>
        /// Gets/sets the associated VariationPoint element.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get => _variationPoint;
            // Setting a child also makes this object its parent. Setting null only drops the
            // reference and leaves the old child's ParentElement unchanged.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the associated ClockReferenceRef element.
        /// </summary>
        public ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                // Lazy creation means the getter never returns null. Merely reading the property,
                // for example during a visit or a property query, allocates an empty reference.
                if (_clockReferenceRef == null)
                {
                    _clockReferenceRef = new TimingClockObjectRef(this);
                }
                return _clockReferenceRef;
            }
        }

        /// <summary>
        /// Gets/sets the associated OccurrenceExpression element.
        /// </summary>
        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get => _occurrenceExpression;
            set
            {
                _occurrenceExpression = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the associated EcuInstanceRef element.
        /// </summary>
        public IEcuInstanceObjectRef EcuInstanceRef
        {
            get
            {
                if (_ecuInstanceRef == null)
                {
                    _ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return _ecuInstanceRef;
            }
        }

        /// <summary>
        /// Gets the associated FrameRef element.
        /// </summary>
        public IFrameObjectRef FrameRef
        {
            get
            {
                if (_frameRef == null)
                {
                    _frameRef = new FrameObjectRef(this);
                }
                return _frameRef;
            }
        }

        /// <summary>
        /// Gets the associated PhysicalChannelRef element.
        /// </summary>
        public IPhysicalChannelObjectRef PhysicalChannelRef
        {
            get
            {
                if (_physicalChannelRef == null)
                {
                    _physicalChannelRef = new PhysicalChannelObjectRef(this);
                }
                return _physicalChannelRef;
            }
        }

        /// <summary>
        /// Gets/sets the associated TdEventType element.
        /// </summary>
        public TdEventFrameTypeEnum TdEventType
        {
            get
            {
                // An unset optional value throws here instead of returning the enum's default.
                // Callers should test HasTdEventType first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (!HasTdEventType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventFrame.TdEventType' failed. A value must be assigned first.");
                }
                return _tdEventType;
            }
            set
            {
                _tdEventType = value;
                // Assigning any value, the enum's default included, marks the property as present,
                // so it will be written to XML.
                HasTdEventType = true;
            }
        }

        /// <summary>
        /// Returns whether a value for the optional TdEventType element has been assigned.
        /// </summary>
        public bool HasTdEventType
        {
            get => _hasTdEventType;
            // Setting true without assigning TdEventType exposes whatever _tdEventType holds,
            // which is the enum default if it was never assigned.
            set => _hasTdEventType = value;
        }

        /// <summary>
        /// Gets an object contained by this object.
        /// </summary>
        /// <param name="shortName">Identifies the object to get.</param>
        /// <returns>An autosar object or null if the requested object does not exist.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the child containers in a fixed order and returns the first non-null
                // hit. If two children could both resolve the same short name, the earlier one in
                // this order wins.
                IAutosarReferrableObject obj;

                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                // Annotations is queried with no null check, unlike the single-valued children
                // above.
                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                if (VariationPoint != null)
                {
                    // The optional children are searched only when present. The lazily created
                    // reference objects are never searched, so they can't be found by short name.
                    obj = VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                if (OccurrenceExpression != null)
                {
                    obj = OccurrenceExpression[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // Null signals "not found"; no exception is thrown for an unknown name.
                return null;
            }
        }
        #endregion

        #region Methods


        /// <summary>
        /// Creates an instance of the VariationPoint and assigns it to the optional VariationPoint property.
        /// </summary>
        /// <returns>Created object instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigns through the property setter, so the new object is parented to this instance.
            // Any existing VariationPoint is replaced, not merged.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Creates an instance of the OccurrenceExpression and assigns it to the optional OccurrenceExpression property.
        /// </summary>
        /// <returns>Created object instance.</returns>
        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            // Same pattern as CreateVariationPoint: any existing expression is discarded and the
            // new one gets this object as its parent.
            OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return OccurrenceExpression;
        }


        /// <summary>
        /// Implements the logic of the <a href="http://en.wikipedia.org/wiki/Visitor_pattern">Visitor Pattern</a>. For using this method, implement the <see cref="IVisitor"/> interface. The method is used by the accepted <see cref="IVisitor"/> object to visit this element and all of its children.
        /// </summary>
        /// <param name="visitor">The visiting visitor object.</param>
        /// <param name="role">This parameter contains the name of the property which points to this instance.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements are skipped entirely, and the level counter isn't touched in that
            // case.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered again at the end, so it is
            // back at its entry value on return.
            visitor.CurrentLevel++;
            // The limit is checked before each child. For example, with CurrentLevel 0 and
            // MaxLevel 0 on entry, the level becomes 1 after the visit, every check fails, and
            // only this element is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The reference getters create their object on demand, so this null test always
                // passes. Visiting therefore creates all four reference objects and visits them
                // even when they point nowhere.
                if (ClockReferenceRef != null) ((IAutosarObjectBase)ClockReferenceRef).AcceptVisitor(visitor, "ClockReferenceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (OccurrenceExpression != null) ((IAutosarObjectBase)OccurrenceExpression).AcceptVisitor(visitor, "OccurrenceExpression");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EcuInstanceRef != null) ((IAutosarObjectBase)EcuInstanceRef).AcceptVisitor(visitor, "EcuInstanceRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (FrameRef != null) ((IAutosarObjectBase)FrameRef).AcceptVisitor(visitor, "FrameRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (PhysicalChannelRef != null) ((IAutosarObjectBase)PhysicalChannelRef).AcceptVisitor(visitor, "PhysicalChannelRef");
            }

            // Restores the level raised above so that the caller's sibling checks see the correct
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets a type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first use, then reused for every later call and every instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventFrame));
                    _typeDescriptor.XsdName = "TD-EVENT-FRAME";
                    _typeDescriptor.QualifiedName = "TDEventFrame";
                    _typeDescriptor.Description = "This is used to describe timing events related to the exchange of frames between the communication controller and the bus specific (FlexRay / CAN / LIN) Interface BSW module.";
                    // Chains to the base descriptor so that inherited properties can be resolved
                    // through it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Lists ten interface descriptors, which record every interface this type
                    // realizes, including inherited ones.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The seven property descriptors are taken by name from the interface helpers
                    // instead of being created here. A name missing from a helper's collection
                    // would fail when this descriptor is first built.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventComHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventFrameHelper.TypeDescriptor.PropertyDescriptors["FrameRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventFrameHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannelRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITdEventFrameHelper.TypeDescriptor.PropertyDescriptors["TdEventType"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets a type descriptor for this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the value of a property by name.
        /// </summary>
        /// <param name="propertyName">Specifies the property name.</param>
        /// <param name="found">Set to true, if the object has a property with the given name otherwise set to false.</param>
        /// <returns>The calculated value is returned or null if no property with the given name exists ("found" set to false).</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names are resolved there and
            // never reach the checks below.
            object tempVar = base.GetPropertyValue(propertyName, ref found);
            if (found) return tempVar;
            if (propertyName == "VariationPoint")
            {

                found = true;
                return VariationPoint;

            }
            if (propertyName == "ClockReferenceRef")
            {

                found = true;
                // Returning a reference property creates it if needed, so these branches never
                // return null.
                return ClockReferenceRef;

            }
            if (propertyName == "OccurrenceExpression")
            {

                found = true;
                return OccurrenceExpression;

            }
            if (propertyName == "EcuInstanceRef")
            {

                found = true;
                return EcuInstanceRef;

            }
            if (propertyName == "FrameRef")
            {

                found = true;
                return FrameRef;

            }
            if (propertyName == "PhysicalChannelRef")
            {

                found = true;
                return PhysicalChannelRef;

            }
            if (propertyName == "TdEventType")
            {

                found = true;
                // Checks the flag before reading the throwing getter. An unset value comes back as
                // null while found is still true, which separates "unset" from "no such property".
                return HasTdEventType ? (Enum)TdEventType : null;

            }

            // Any other name reports found=false and null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property by name.
        /// </summary>
        /// <param name="propertyName">Specifies the property name.</param>
        /// <param name="value">Value to be set.</param>
        /// <returns>Returns true if and only if the object has a property with the given name and its value could be set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class; a true result there ends the
            // lookup.
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "VariationPoint")
            {
                // Because of the "as" cast, a value of the wrong type becomes null, clears the
                // child and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ClockReferenceRef")
            {
                // Reference properties throw instead of returning false. A caller can therefore
                // tell a read-only property apart from an unknown name, which returns false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrame.ClockReferenceRef' is readonly.");
            }
            if (propertyName == "OccurrenceExpression")
            {
                OccurrenceExpression = value as ITdEventOccurrenceExpression;
                return true;
            }
            if (propertyName == "EcuInstanceRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrame.EcuInstanceRef' is readonly.");
            }
            if (propertyName == "FrameRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrame.FrameRef' is readonly.");
            }
            if (propertyName == "PhysicalChannelRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventFrame.PhysicalChannelRef' is readonly.");
            }
            if (propertyName == "TdEventType")
            {
                // Null clears only the flag; the old enum value stays in the field but reads as
                // absent.
                if (value == null) HasTdEventType = false;
                else
                {
                    // Any non-null value is cast directly, so a value that doesn't unbox to the
                    // enum raises an exception here.
                    TdEventType = (TdEventFrameTypeEnum)value;
                }
                return true;
            }

            // False means the name matches no property of this type or its base class.
            return false;
        }

        /// <summary>
        /// Deletes a child element from this element.
        /// </summary>
        /// <param name="objectToBeDeleted">Child element to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object is emptied and marked deleted before the search for its slot, so this
            // happens even when the search below ends in the exception.
            if (objectToBeDeleted != null)
            {
                // Passing null to the child's own DeleteChild clears all of the child's contents
                // first, which removes whole subtrees.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // The argument is passed on unchanged. With null, the collection is asked to
                // delete all of its entries.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
            {
                OccurrenceExpression = null;
                // This is the last branch, so it returns even when the argument is null. A null
                // call therefore never reaches the exception.
                return;
            }
            // Reached only for a non-null object matching none of the branches. The four reference
            // objects have no branch, so passing one also ends here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Serializes the XML representation of the properties of this instance.
        /// </summary>
        /// <param name="xmlWriter">Specifies the xml writer which is used for serialization.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The inherited elements are written first. The order of the elements that follow
            // matches the order in which ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                // Each child is wrapped in its own start and end tag here, and the child writes
                // only its contents.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The reference objects always exist because of lazy creation, so an empty or null
            // TargetPath is what decides whether a reference element is omitted.
            if (ClockReferenceRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ClockReferenceRef).TargetPath))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ClockReferenceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)OccurrenceExpression).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (EcuInstanceRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)EcuInstanceRef).TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)EcuInstanceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (FrameRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)FrameRef).TargetPath))
            {
                xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)FrameRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (PhysicalChannelRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)PhysicalChannelRef).TargetPath))
            {
                xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PhysicalChannelRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The element is written only when the flag is set, which also avoids the throwing
            // getter.
            if (HasTdEventType)
            {
                xmlWriter.WriteStartElement("TD-EVENT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                string stringvalue = TdEventType.ToString();
                // Underscores in the enum member name become hyphens. For example, a member named
                // X_Y is written as "X-Y", and the reader reverses this replacement.
                xmlWriter.WriteString(stringvalue.Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }   
        }


        /// <summary>
        /// Deserializes the properties of this instance using the XML representation of the property.
        /// </summary>
        /// <param name="xmlReader">Specifies the xml reader which is used for deserialization.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and must leave the reader on the next
            // unread element.
            base.ReadElementsFromXml(xmlReader);
            // Each block checks only the current node, so elements must appear in write order. An
            // element that is out of order isn't consumed here and is left to the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object with this as its parent. A
                // second VARIATION-POINT would replace the first.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the end of the child just read so that the next check sees the
                // following element.
                xmlReader.Read();
            }

            // The getter creates the reference object if needed, and the XML content is read into
            // it in place.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
            {
                ((IXmlFormat)ClockReferenceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
            {
                // The new expression is parented to this object before its contents are read.
                OccurrenceExpression = CreateOccurrenceExpression();
                ((IXmlFormat)OccurrenceExpression).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
            {
                ((IXmlFormat)EcuInstanceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-REF")
            {
                ((IXmlFormat)FrameRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REF")
            {
                ((IXmlFormat)PhysicalChannelRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TYPE")
            {
                // An empty TD-EVENT-TYPE element leaves HasTdEventType unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto the text content, which CheckTextNode then
                    // validates.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-TYPE");
                    TdEventFrameTypeEnum parsedValue;
                    // Hyphens are turned back into underscores to match the enum member names. For
                    // example, "X-Y" becomes "X_Y". If parsing fails, the property is left unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "TdEventType"))
                    {
                        TdEventType = parsedValue;
                    }
                }
                // For a non-empty element, ReadContentAsString leaves the reader on the end tag,
                // and this call moves past it. For an empty element, it moves past the element
                // itself.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
