/*
 * Models a timing element that holds an optional accuracy value, two clock references and an
 * optional variation point on top of the inherited identifiable data. It exposes them through
 * typed properties, a name-based reflective get/set interface, a visitor walk, child deletion and
 * XML read/write. The two clock references are created lazily on first access and have no setter,
 * so they always exist once touched. When written as XML, a reference is skipped only if its
 * target path is empty. Composite children get this object as their parent whenever a non-null
 * value is assigned. The XML writer and reader handle the four own elements in one fixed order,
 * after the inherited elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    /// Describes the synchronization accuracy between exactly two TDClocks. [LifeCycleStatus = DRAFT!!!]
    ///</summary>
    public class TimingClockSyncAccuracy : AutosarIdentifiableObject, ITimingClockSyncAccuracy
    {
        #region Attributes

        /// <summary>
        /// Composite child; assigning it through Accuracy or CreateAccuracy links its parent to
        /// this element.
        /// </summary>
        private IMultidimensionalTime _accuracy;
        /// <summary>
        /// Assigned only inside the LowerRef getter on first access; there is no setter.
        /// </summary>
        private ITimingClockObjectRef _lowerRef;
        private ITimingClockObjectRef _upperRef;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and built once by TypeDescriptor on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Construction

        /// <summary>
        /// Default constructor
        /// </summary>
        public TimingClockSyncAccuracy()
        {
        }

        /// <summary>
        /// Constructor. Assigns the parent.
        /// </summary>
        /// <param name="parent"></param>
        public TimingClockSyncAccuracy(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shortName">Release: 4.1.2</param>
        public TimingClockSyncAccuracy(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Searches for the element with its role being the given short name.
        /// </summary>
        /// <param name="shortName">The short name to search for.</param>
        /// <returns>The element with the given short name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Looks in Desc, AdminData, Introduction, Annotations and VariationPoint, in that
                // order, and returns the first non-null hit, so an earlier source wins when two
                // hold the same short name.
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

                // Annotations is queried without a null check, so this lookup relies on it always
                // being present.
                child = Annotations[shortName];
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
        /// M2-MetaClass: <em>TimingClockSyncAccuracy.accuracy</em>. <br/>
        /// Aggregation: composite <br/>
        /// Multiplicity: 0..1 <br/>
        ///
        /// </summary>
        public IMultidimensionalTime Accuracy
        {
            get { return _accuracy; }
            set
            {
                // Only a new non-null value is re-parented; assigning null just drops the
                // reference, and the previous child keeps its ParentElement.
                _accuracy = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// M2-MetaClass: <em>TimingClockSyncAccuracy.lowerRef</em>. <br/>
        /// IVTC: object <br/>
        /// Multiplicity: 0..1 <br/>
        ///
        /// </summary>
        public ITimingClockObjectRef LowerRef
        {
            get
            {
                // Because of lazy creation this getter never returns null. The null checks on
                // LowerRef in AcceptVisitor and WriteElementsAsXml therefore always pass, and
                // merely reading the property allocates the reference.
                if (_lowerRef == null)
                    _lowerRef = new TimingClockObjectRef(this);
                return _lowerRef;
            }
        }

        /// <summary>
        /// M2-MetaClass: <em>TimingClockSyncAccuracy.upperRef</em>. <br/>
        /// IVTC: object <br/>
        /// Multiplicity: 0..1 <br/>
        ///
        /// </summary>
        public ITimingClockObjectRef UpperRef
        {
            get
            {
                // Same lazy pattern as LowerRef; the two references are separate objects, each
                // parented to this element.
                if (_upperRef == null)
                    _upperRef = new TimingClockObjectRef(this);
                return _upperRef;
            }
        }

        /// <summary>
        /// Release: 4.2 <br/>
        /// M2-MetaClass: <em>TimingClockSyncAccuracy.variationPoint</em>. <br/>
        /// Aggregation: composite <br/>
        /// Multiplicity: 0..1 <br/>
        ///
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

        #region Creator Functions

        /// <summary>
        /// M2-MetaClass: <em>TimingClockSyncAccuracy.accuracy</em>. <br/>
        /// Aggregation: composite <br/>
        /// Multiplicity: 0..1 <br/>
        ///
        /// </summary>
        public IMultidimensionalTime CreateAccuracy()
        {
            // Going through the Accuracy setter parents the new object; any previous accuracy is
            // replaced without being marked deleted.
            Accuracy = V4xxMain.Factory.CreateMultidimensionalTime();
            return Accuracy;
        }

        /// <summary>
        /// Release: 4.2 <br/>
        /// M2-MetaClass: <em>TimingClockSyncAccuracy.variationPoint</em>. <br/>
        /// Aggregation: composite <br/>
        /// Multiplicity: 0..1 <br/>
        ///
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point through the setter, which parents the new one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region AcceptVisitor

        /// <summary>
        /// Visitor pattern support
        /// </summary>
        /// <param name="visitor"></param>
        /// <param name="role"></param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped, and the level counter is left
            // untouched.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // Children sit one level deeper, and each is entered only while CurrentLevel stays
            // within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the increment
            // makes it 1, every check fails, and only this element is visited.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (ShortNameFragments.Count > 0))
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (LongName != null))
                LongName.AcceptVisitor(visitor, "LongName");
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (Desc != null))
                Desc.AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (AdminData != null))
                AdminData.AcceptVisitor(visitor, "AdminData");
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (Introduction != null))
                Introduction.AcceptVisitor(visitor, "Introduction");
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (Annotations.Count > 0))
                Annotations.AcceptVisitor(visitor, "Annotations");
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (Accuracy != null))
                Accuracy.AcceptVisitor(visitor, "Accuracy");
            // LowerRef and UpperRef cannot be null here because their getters create them, so the
            // visitor always receives both references, even unset ones.
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (LowerRef != null))
                LowerRef.AcceptVisitor(visitor, "LowerRef");
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (UpperRef != null))
                UpperRef.AcceptVisitor(visitor, "UpperRef");
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                && (VariationPoint != null))
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");

            // Restores the depth so elements visited after this one see the same level as before.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Reflective Interface

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and kept in the static field; later calls return the same
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (TimingClockSyncAccuracy));
                    _typeDescriptor.XsdName = "TIMING-CLOCK-SYNC-ACCURACY";
                    _typeDescriptor.QualifiedName = "TimingClockSyncAccuracy";
                    _typeDescriptor.Description =
                        "Describes the synchronization accuracy between exactly two TDClocks. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingClockSyncAccuracyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken by name from the interface helper
                    // descriptors. These keys must match the names those helpers register, which
                    // are also the names GetPropertyValue and SetPropertyValue switch on.
                    _typeDescriptor.PropertyDescriptors.Add(ITimingClockSyncAccuracyHelper.TypeDescriptor.PropertyDescriptors["Accuracy"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingClockSyncAccuracyHelper.TypeDescriptor.PropertyDescriptors["LowerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITimingClockSyncAccuracyHelper.TypeDescriptor.PropertyDescriptors["UpperRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Helper method to get the type descriptor.
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the named property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Returns true, if property with the given name exists.</param>
        /// <returns>Property value</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; only when the base reports not found are
            // the four own names checked.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            switch (propertyName)
            {
                case "Accuracy":
                    found = true;
                    return Accuracy;
                case "LowerRef":
                    found = true;
                    return LowerRef;
                case "UpperRef":
                    found = true;
                    return UpperRef;
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                default:
                    // Unknown names reset found to false and return null, so a caller must check
                    // found to tell a missing property from a property whose value is null.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the named property value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value</param>
        /// <returns>true, if the value was assigned.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles inherited names, and its true result ends the call.
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "Accuracy":
                    // The as cast turns a value of another type into null, which clears Accuracy
                    // while still returning true.
                    Accuracy = value as IMultidimensionalTime;
                    return true;
                case "LowerRef":
                    // The references exist only through their lazy getters, so assigning them by
                    // name is rejected with an exception rather than a false result.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TimingClockSyncAccuracy.LowerRef' is readonly.");
                case "UpperRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'TimingClockSyncAccuracy.UpperRef' is readonly.");
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
            }
            // False tells the caller that neither the base nor this type knows the name.
            return false;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Deletes a child of this element.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child is first emptied by calling its own DeleteChild with null, then
            // flagged deleted, before it is unlinked below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every branch runs without returning, so all slots are cleared
            // in turn, ending at VariationPoint. A non-null argument stops at the first slot that
            // holds it. LowerRef and UpperRef are never cleared here.
            if ((objectToBeDeleted == null) ||
                ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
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
            if ((objectToBeDeleted == null) ||
                Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Accuracy == objectToBeDeleted))
            {
                Accuracy = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                // Reached either for a null argument after all earlier slots are cleared, or for a
                // match on VariationPoint.
                return;
            }
            // A non-null object found in no slot ends here, after it has already been emptied and
            // flagged deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the members of the object into the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write into.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so the output order is base elements, then
            // ACCURACY, LOWER-REF, UPPER-REF and VARIATION-POINT, which is the order the reader
            // expects.
            base.WriteElementsAsXml(xmlWriter);

            if (Accuracy != null)
            {
                xmlWriter.WriteStartElement("ACCURACY", XmlFormatHelpers.ArNamespaceUrl);
                Accuracy.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The references always exist once read, so an empty TargetPath is what decides
            // whether LOWER-REF and UPPER-REF are written; an unset reference leaves no element.
            if ((LowerRef != null) && (!String.IsNullOrEmpty(LowerRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("LOWER-REF", XmlFormatHelpers.ArNamespaceUrl);
                LowerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((UpperRef != null) && (!String.IsNullOrEmpty(UpperRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("UPPER-REF", XmlFormatHelpers.ArNamespaceUrl);
                UpperRef.WriteAsXml(xmlWriter);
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
        /// Reads and processes XML elements.
        /// </summary>
        /// <param name="xmlReader">The element node currently to process.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base reader, each own element is matched in write order. After a match the
            // reader moves on, so the following checks see the next node, and several consecutive
            // elements can be consumed in one call.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCURACY"))
            {
                // CreateAccuracy already assigns Accuracy, so this assignment stores the same new
                // object again.
                Accuracy = CreateAccuracy();
                Accuracy.ReadFromXml(xmlReader);
                // due to a bug in the reader, read is required:
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-REF"))
            {
                // No creation is needed here, since the getter supplies the reference object,
                // which reads its content in place.
                LowerRef.ReadFromXml(xmlReader);
                // due to a bug in the reader, read is required:
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-REF"))
            {
                UpperRef.ReadFromXml(xmlReader);
                // due to a bug in the reader, read is required:
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // due to a bug in the reader, read is required:
                xmlReader.Read();
            }
        }

        #endregion
    }
}
