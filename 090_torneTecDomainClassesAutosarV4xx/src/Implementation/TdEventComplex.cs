/*
 * Models a complex timing event as a node in an object tree. On top of the inherited identifiable
 * data, it holds an optional variation point, a clock reference and an optional occurrence
 * expression. Assigning either optional child makes this object its ParentElement. The clock
 * reference is created on first read and can't be replaced through property access. The visitor,
 * property access and XML code handle the three own members after the inherited ones, in the order
 * variation point, clock reference, occurrence expression, which is also the order of the XML
 * elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    ///     This is used to describe complex timing events. The context of
    ///     a complex timing event either is described informally, e.g.
    ///     using the documentation block, or is described formally by
    ///     the associated TDEventOccurrenceExpression.
    /// </summary>
    public class TdEventComplex : AutosarIdentifiableObject, ITdEventComplex
    {
        #region Fields

        /// <summary>
        /// Field of the Reference property.
        /// </summary>
        private IVariationPoint       _variationPoint;
        /// <summary>
        /// Field of the ObjectReference property.
        /// </summary>
        private ITimingClockObjectRef _clockReferenceRef;
        /// <summary>
        /// Field of the Reference property.
        /// </summary>
        private ITdEventOccurrenceExpression  _occurrenceExpression;
        /// <summary>
        /// Type descriptor object of this autosar object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        public TdEventComplex()
        {
        }

        /// <summary>
        /// Creates the event already attached under the given parent object.
        /// </summary>
        public TdEventComplex(IAutosarObjectBase parent)
                : base(parent)
        {
        }

        public TdEventComplex(string shortName)
                : base(shortName)
        {
        }
        #endregion

        #region Properties

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is stored before the parent link is set, so null simply clears the
                // child.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        public ITimingClockObjectRef ClockReferenceRef
        {
            get
            {
                // Lazy creation means this getter never returns null, and merely reading it
                // allocates an empty reference object.
                if (_clockReferenceRef == null)
                {
                    _clockReferenceRef = new TimingClockObjectRef(this);
                }
                return _clockReferenceRef;
            }
        }
        public ITdEventOccurrenceExpression OccurrenceExpression
        {
            get
            {
                return _occurrenceExpression;
            }
            set
            {
                // As with VariationPoint, assigning null clears the child without touching any
                // parent link.
                _occurrenceExpression = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Searching of concatenated autosar reference objects by short name.
        /// </summary>
        /// <param name="shortName">Short name to search.</param>
        /// <returns>Found object.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint, OccurrenceExpression), and the first non-null hit
                // wins. The clock reference, ShortNameFragments and LongName are not searched.
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                   if (result != null) return result;
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                   if (result != null) return result;
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                   if (result != null) return result;
                }
                // Annotations is read without a null check, unlike the other children here.
                result = Annotations[shortName];
                if (result != null) return result;
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                   if (result != null) return result;
                }
                if (OccurrenceExpression != null)
                {
                    result = OccurrenceExpression[shortName];
                   if (result != null) return result;
                }
                return null;
            }
        }

        #endregion

        #region Services

        // Operations

        #region Creation methods

        public IVariationPoint CreateVariationPoint()
        {
            // The property setter attaches the new factory object to this event, replacing any
            // existing variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public ITdEventOccurrenceExpression CreateOccurrenceExpression()
        {
            // Replaces any existing occurrence expression with a fresh factory object parented to
            // this event.
            OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
            return OccurrenceExpression;
        }

        #endregion

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their whole subtree are skipped by visitors.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper, and each is visited only while CurrentLevel
            // stays within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, only this
            // object is visited. The level becomes 1, every child check fails, and the closing
            // decrement restores 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // This condition is always true, because the getter creates the reference when it is
            // missing, so the reference is visited whenever depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    ClockReferenceRef != null)
            {
                ((IAutosarObjectBase)ClockReferenceRef).AcceptVisitor(visitor, "ClockReferenceRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                    OccurrenceExpression != null)
            {
                ((IAutosarObjectBase)OccurrenceExpression).AcceptVisitor(visitor, "OccurrenceExpression");
            }

            // Restores the caller's level, so sibling objects are visited at the same depth as
            // this one.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Type descriptor for this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is filled only once. Its property descriptors are taken by
                    // name from the interface helpers, and those names match the strings used in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor = new TypeDescriptor(typeof(TdEventComplex));
                    _typeDescriptor.XsdName = "TD-EVENT-COMPLEX";
                    _typeDescriptor.QualifiedName = "TDEventComplex";
                    _typeDescriptor.Description =
                        "This is used to describe complex timing events. The context of a complex " +
                        "timing event either is described informally, e.g. using the documentation " +
                        "block, or is described formally by the associated TDEventOccurrenceExpression.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComplexHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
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
            // Inherited properties are resolved first. Only when the base reports found == false
            // are this class's three names checked.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "ClockReferenceRef")
            {
                found = true;
                // This read creates the reference object if it doesn't exist yet.
                return ClockReferenceRef;
            }

            if (propertyName == "OccurrenceExpression")
            {
                found = true;
                return OccurrenceExpression;
            }

            // Reports an unknown name through found rather than by throwing.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties take precedence, so a base property with the same name would
            // shadow these branches.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null, which clears the
                // variation point while still returning true.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ClockReferenceRef")
            {
                // The reference object is fixed for the event's lifetime; callers change what it
                // points to through the object itself.
                throw new AutosarArgumentOutOfRangeException(
                    "Object reference property 'TdEventComplex.ClockReferenceRef' is readonly.");
            }

            if (propertyName == "OccurrenceExpression")
            {
                OccurrenceExpression = value as ITdEventOccurrenceExpression;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Delete child element.
        /// </summary>
        /// <param name="objectToBeDeleted">object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted != null)
            {
                // The child is first emptied recursively and flagged deleted. This is done before
                // locating it, so it also happens when the object is not found here and the method
                // throws.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (objectToBeDeleted == null || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))
            {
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
            if (objectToBeDeleted == null || Annotations.Contains((objectToBeDeleted as IAnnotation)))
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
                // Returns unconditionally, which ends a null-argument call after every child has
                // been cleared.
                return;
            }

            // Reached only for a non-null object that matched none of the branches above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Members

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written before this class's own, in the order the reader
            // below expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty TargetPath is treated as unset. This keeps the lazily created, never-filled
            // reference from producing an empty CLOCK-REFERENCE-REF element.
            if ((ClockReferenceRef != null) && !String.IsNullOrEmpty(ClockReferenceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ClockReferenceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each own element is checked once and in a fixed sequence. An element appearing out
            // of this order is therefore not read by this method.
            if (xmlReader.NodeType == XmlNodeType.Element &&
                   xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property and its parent, so this
                // assignment repeats that step with the same object.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader so the next element check sees the node that follows.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                   xmlReader.LocalName == "CLOCK-REFERENCE-REF")
            {
                // Reads into the existing reference object, creating it through the getter if
                // needed, instead of replacing it.
                ClockReferenceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element &&
                   xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
            {
                // A fresh expression replaces any existing one before its content is read from the
                // current element.
                OccurrenceExpression = CreateOccurrenceExpression();
                OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
