/*
 * Represents an IEEE 1722 transport-protocol Ethernet frame as a node in an AUTOSAR object tree.
 * It holds a variation point, a frame length, an owned collection of PDU-to-frame mappings, an
 * optional relative representation time and three numeric-text identifiers. Each generic service
 * (short-name lookup, visitor traversal, property get/set by name, child deletion, XML write and
 * read) handles the inherited members first, through the base class or the same checks, and then
 * this class's own members in one fixed order. The XML writer emits elements in the same sequence
 * the reader expects them. A lazily built static type descriptor describes the class to
 * metadata-driven code.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///	Ieee1722Tp Ethernet Frame [LifeCycleStatus = OBSOLETE!!!]
    ///
    ///
    ///Class: Ieee1722TpEthernetFrame
    ///This element is used to define a data frame for Fieldbus Type Ethernet.
    ///Tags: atp.Status = draft
    /// </summary>
    ///<remarks>
    ///Package: M2::Extension::Fibex4MultiplatformEthernetSupplement::Frames
    ///Note: ADMIN-DATA can only be aggregated in Family Topmodel
    ///Base: ARObject, AbstractEthernetFrame, CollectableElement, Frame, Identifiable, MultilanguageReferrable, PackageableElement, Referrable, AtpClassifier, AtpFeature, AtpObject, AtpStructureElement, FibexElement
    ///Aggregated by: ArPackage.element
    ///Child elements:
    /// VariationPoint [VariationPoint] -
    /// FrameLength [String] To be able to give the velocity in
    /// PduToFrameMappings [PduToFrameMapping] -
    /// RelativeRepresentationTime [Double] relative representation time
    /// StreamIdentifier [String] optional stream identifier inside ethernet message.
    /// SubType [String] Hexadecimal value as substring of the 1722 ethernet frame to identify a frame. (For example if 128 is configured for SubType, the numbers 1,2,8 are used followed by the numbers 128 as the sub-type of this frame.) It is used to distinguish frames with the same configuration data but they have an special identifier for the receiver ECU.
    /// Version [String] Version of the stream identification specification
    ///</remarks>
    public class Ieee1722TpEthernetFrame : AutosarIdentifiableObject, IIeee1722TpEthernetFrame, GalroDorPackage_Element
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Ieee1722TpEthernetFrame()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Ieee1722TpEthernetFrame(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Ieee1722TpEthernetFrame(string shortName)
            : base(shortName)
        {
        }

        #region IHasVariationPoint implementation

        /// <summary>
        ///	This meta-class represents the ability to express Variation Point.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        ///	This meta-class represents the ability to express Variation Point.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // A null value only clears the slot. Only a non-null new value gets this frame as
                // its ParentElement; the previously held variation point is not touched.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region IFrame implementation

        /// <summary>
        /// To be able to give the velocity in bit/s
        /// </summary>
        private string _frameLength;

        public string FrameLength
        {
            get
            {
                return _frameLength;
            }
            set
            {
                // Validation is advisory. A value that fails the integer-facet check is reported
                // to the shared validator but is still stored, so the getter returns it and
                // WriteElementsAsXml writes it back unchanged.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FrameLength", value, null));
                }
                _frameLength = value;
            }
        }

        /// <summary>
        /// Created on first access, not in the constructors, so frames without mappings carry no
        /// collection until something asks for it.
        /// </summary>
        private IPduToFrameMappingCollection _pduToFrameMappings;

        public IPduToFrameMappingCollection PduToFrameMappings
        {
            get
            {
                // Any read creates the collection with this frame as its parent, so callers never
                // get null. The Count checks in the visitor, deletion and serialization code also
                // trigger this creation.
                if (_pduToFrameMappings == null)
                {
                    _pduToFrameMappings = new PduToFrameMappingCollection(this);
                }
                return _pduToFrameMappings;
            }
        }

        #endregion

        #region IIeee1722TpEthernetFrame implementation

        /// <summary>
        /// The value and its presence flag together model an optional double. Because 0.0 is a
        /// legal stored value, only the flag tells whether a value was assigned.
        /// </summary>
        private double _relativeRepresentationTime;
        private bool _hasRelativeRepresentationTime;

        /// <summary>
        /// relative representation time
        ///
        ///Tags: atp.Status = draft
        /// </summary>
        public double RelativeRepresentationTime
        {
            get
            {
                // Reading while unset throws instead of returning a default. GetPropertyValue and
                // WriteElementsAsXml test HasRelativeRepresentationTime first to avoid this.
                if (!_hasRelativeRepresentationTime) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722TpEthernetFrame.RelativeRepresentationTime' failed. A value must be assigned first." ); }
                return _relativeRepresentationTime;
            }
            set
            {
                _relativeRepresentationTime = value;
                // Assigning a value marks it present. Setting HasRelativeRepresentationTime to
                // false later keeps the old number in the field, but the getter throws again.
                // Setting it to true without assigning exposes whatever the field holds, which is
                // 0.0 on a new object.
                HasRelativeRepresentationTime = true;
            }
        }

        public bool HasRelativeRepresentationTime
        {
            get
            {
                return _hasRelativeRepresentationTime;
            }
            set
            {
                _hasRelativeRepresentationTime = value;
            }
        }

        /// <summary>
        /// optional stream identifier inside ethernet message.
        ///
        ///Tags: atp.Status = draft
        /// </summary>
        private string _streamIdentifier;

        public string StreamIdentifier
        {
            get
            {
                return _streamIdentifier;
            }
            set
            {
                // Same advisory pattern as FrameLength, but checked against positive-integer
                // facets. The value is kept even when a pattern message is submitted.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "StreamIdentifier", value, null));
                }
                _streamIdentifier = value;
            }
        }

        /// <summary>
        /// Hexadecimal value as substring of the 1722 ethernet frame to identify a frame. (For example if 128 is configured for SubType, the numbers 1,2,8 are used followed by the numbers 128 as the sub-type of this frame.) It is used to distinguish frames with the same configuration data but they have an special identifier for the receiver ECU.
        ///
        ///Tags: atp.Status = draft
        /// </summary>
        private string _subType;

        public string SubType
        {
            get
            {
                return _subType;
            }
            set
            {
                // Checked against positive-integer facets and stored even when the check fails.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SubType", value, null));
                }
                _subType = value;
            }
        }

        /// <summary>
        /// Version of the stream identification specification
        ///
        ///Tags: atp.Status = draft
        /// </summary>
        private string _version;

        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                // Checked against positive-integer facets and stored even when the check fails.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Version", value, null));
                }
                _version = value;
            }
        }

        #endregion

        #region IAutosarObject implementation

        /// <summary>
        /// Searches this frame's direct children for a short name in a fixed order:
        /// PduToFrameMappings, Desc, AdminData, Introduction, Annotations, then VariationPoint. The
        /// first non-null hit wins, so a name present in two children resolves to the earlier one.
        /// Returns null when nothing matches. ShortNameFragments and LongName are not searched, and
        /// the base indexer is not called.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The as cast turns a result that is not an IAutosarReferrableObject into null, so
                // the search falls through to the next child instead of failing.
                IAutosarReferrableObject foundObject = PduToFrameMappings[shortName] as IAutosarReferrableObject;
                if (foundObject != null)
                {
                    return foundObject;
                }

                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                // Annotations is used without a null test, the same way the visitor and deletion
                // code treat it as a collection object rather than an optional reference.
                foundObject = Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                if (VariationPoint != null)
                {
                    foundObject = VariationPoint[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                return null;
            }
        }
        #endregion

        #region IHasVariationPoint factories

        /// <summary>
        /// Assigns through the property setter so the new object gets this frame as its parent. Any
        /// existing variation point is replaced, not merged.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region Visitor support

        /// <summary>
        /// A deleted frame and its whole subtree are skipped. Otherwise the frame is visited at the
        /// current level, and the level is raised so its children count one level deeper. Each
        /// child is entered only while CurrentLevel &lt;= MaxLevel; for example, entering at level
        /// 0 with MaxLevel 0 visits this frame but none of its children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
                if(IsDeleted)
                {
                    return;
                }

                visitor.Visit(this, role);
                visitor.CurrentLevel++;

                // Collections are visited only when non-empty and single references only when
                // non-null. The role string passed with each child is the property name it
                // occupies.
                if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) { ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
                if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) { ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); }
                if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) { ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); }
                if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) { ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); }
                if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) { ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); }
                if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) { ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); }
                if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }
                if (visitor.CurrentLevel <= visitor.MaxLevel && PduToFrameMappings.Count > 0) { ((IAutosarObjectBase)PduToFrameMappings).AcceptVisitor(visitor, "PduToFrameMappings"); }

                // Restores the shared level so the parent's next children are visited at the same
                // depth as this frame. Without it, depth would keep growing across siblings and
                // cut off later parts of the tree.
                visitor.CurrentLevel--;
        }
        #endregion

        #region Meta-model information

        /// <summary>
        /// One descriptor is shared by all instances and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    // Realized interfaces are listed from the most specific frame interfaces down
                    // to the generic object interfaces. Property descriptors are taken from the
                    // interface helpers that declare them rather than created here, so this type
                    // reuses those same descriptor objects.
                    _typeDescriptor = new TypeDescriptor(typeof(Ieee1722TpEthernetFrame)); ;
                    _typeDescriptor.XsdName = "IEEE-1722-TP-ETHERNET-FRAME";
                    _typeDescriptor.QualifiedName = "Ieee1722TpEthernetFrame";
                    _typeDescriptor.Description = "Ieee1722Tp Ethernet Frame [LifeCycleStatus = OBSOLETE!!!]";
                    _typeDescriptor.RecommendedPackage = "Frames";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    // The obsolete lifecycle status is recorded in the metadata, matching the
                    // Description text.
                    _typeDescriptor.LifeCycleStatus = "obsolete";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpEthernetFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEthernetFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameHelper.TypeDescriptor.PropertyDescriptors["FrameLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameHelper.TypeDescriptor.PropertyDescriptors["PduToFrameMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpEthernetFrameHelper.TypeDescriptor.PropertyDescriptors["RelativeRepresentationTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpEthernetFrameHelper.TypeDescriptor.PropertyDescriptors["StreamIdentifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpEthernetFrameHelper.TypeDescriptor.PropertyDescriptors["SubType"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpEthernetFrameHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion

        /// <summary>
        /// Gives instance-based callers the same static descriptor, so polymorphic code gets type
        /// metadata without knowing the concrete class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region IAutosarObjectBase property support

        /// <summary>
        /// The base lookup runs first, so an inherited property wins over a same-named one here.
        /// Since null is a valid value for a found property, callers must test found, not the
        /// result. RelativeRepresentationTime comes back as a boxed double or null when unset,
        /// which avoids the throwing getter. An unknown name sets found to false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return result;
            }

            if(propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if(propertyName == "FrameLength")
            {
                found = true;
                return FrameLength;
            }

            if(propertyName == "PduToFrameMappings")
            {
                found = true;
                return PduToFrameMappings;
            }

            if(propertyName == "RelativeRepresentationTime")
            {
                found = true;
                return HasRelativeRepresentationTime ? (object)RelativeRepresentationTime : null;
            }

            if(propertyName == "StreamIdentifier")
            {
                found = true;
                return StreamIdentifier;
            }

            if(propertyName == "SubType")
            {
                found = true;
                return SubType;
            }

            if(propertyName == "Version")
            {
                found = true;
                return Version;
            }
            found = false;

            return null;
        }

        /// <summary>
        /// Returns true when the name was handled, by the base or here, and false for an unknown
        /// name. Reference values go through as casts, so a value of the wrong type is stored as
        /// null rather than rejected.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if(propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if(propertyName == "FrameLength")
            {
                FrameLength = value as string;
                return true;
            }

            if(propertyName == "PduToFrameMappings")
            {
                // Replaces rather than merges: the collection is emptied, then filled in
                // enumeration order. For example, setting two mappings on a frame that held three
                // leaves exactly those two.
                PduToFrameMappings.Clear();
                IEnumerator<IPduToFrameMapping> it = (value as IEnumerable<IPduToFrameMapping>).GetEnumerator();
                while(it.MoveNext())
                {
                    IPduToFrameMapping element = it.Current;
                    PduToFrameMappings.Add(element);
                }
                return true;
            }

            if(propertyName == "RelativeRepresentationTime")
            {
                // A null value marks the optional time as unset while the stored number stays in
                // the field.
                if(value == null)
                {
                    HasRelativeRepresentationTime = false;
                    return true;
                }

                // The value must be a boxed double, because unboxing needs the exact type; a boxed
                // int here throws InvalidCastException.
                RelativeRepresentationTime = (double)value;
                return true;
            }

            if(propertyName == "StreamIdentifier")
            {
                StreamIdentifier = value as string;
                return true;
            }

            if(propertyName == "SubType")
            {
                SubType = value as string;
                return true;
            }

            if(propertyName == "Version")
            {
                Version = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region Deletion support

        /// <summary>
        /// With a non-null argument, the child first cascades deletion to its own children and is
        /// marked deleted, then the first slot holding it is cleared and the method returns. With
        /// null, every branch runs, so all children are cleared and each collection is told to
        /// delete its contents.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Notify the object to be deleted that the deletion is a result of an aggregation and not to be deleted itself.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                // A deleted object is skipped by AcceptVisitor, as the check at the top of this
                // class's visitor shows.
                objectToBeDeleted.IsDeleted = true;
            }

            // Collection members are removed through the collection's own DeleteChild rather than
            // a plain Remove, and a null argument empties the whole collection.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || PduToFrameMappings.Contains(objectToBeDeleted as IPduToFrameMapping))
            {
                ((IAutosarObjectBase)PduToFrameMappings).DeleteChild(objectToBeDeleted);
                // This last branch returns in both modes, so the null cascade ends here and never
                // reaches the exception.
                return;
            }

            // Reached only for a non-null object that none of this frame's slots holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region Serialization support

        /// <summary>
        /// Inherited elements are written first, then this frame's own elements in the order
        /// ReadElementsFromXml expects them. Optional strings are tested through their backing
        /// fields: null is omitted, while an empty string is written as an empty element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_frameLength != null)
            {
                xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(FrameLength);
                xmlWriter.WriteEndElement();
            }
            if (PduToFrameMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete PduToFrameMapping, so every member
                // must be that class. Each mapping is wrapped in its own element inside the
                // container.
                foreach (PduToFrameMapping pduToFrameMapping in PduToFrameMappings)
                {
                    xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    pduToFrameMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The optional time is written only when present, which keeps the throwing getter from
            // being called on an unset value.
            if (HasRelativeRepresentationTime)
            {
                xmlWriter.WriteStartElement("RELATIVE-REPRESENTATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
                // The double is converted with the shared Float64ToString helper rather than a
                // culture-dependent ToString.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(RelativeRepresentationTime));
                xmlWriter.WriteEndElement();
            }
            if (_streamIdentifier != null)
            {
                xmlWriter.WriteStartElement("STREAM-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(StreamIdentifier);
                xmlWriter.WriteEndElement();
            }
            if (_subType != null)
            {
                xmlWriter.WriteStartElement("SUB-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SubType);
                xmlWriter.WriteEndElement();
            }
            if (_version != null)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Version);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base consumes the inherited elements, each optional element is matched only at
        /// the current reader position, in the write order. An element out of sequence is not
        /// recognized and is left for the caller. Values go through the property setters, so
        /// pattern validation also runs on load. A self-closing element such as an empty
        /// FRAME-LENGTH leaves the value unset.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this second assignment
                // just runs the setter again with the same object.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader on so the next element check sees the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node. For <FRAME-LENGTH>64</FRAME-LENGTH>,
                    // ReadContentAsString returns "64" and stops at the end tag, which the Read
                    // after the block consumes.
                    xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRAME-LENGTH");
                        FrameLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reads mapping children until the container's end tag. Any other node goes to
                    // HandleUnexpectedXmlNode, and the loop relies on that call advancing the
                    // reader to make progress.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPING")
                        {
                            // AddNew(null) appends a fresh mapping to the collection, then the
                            // mapping parses its own content.
                            PduToFrameMappings.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TO-FRAME-MAPPINGS");
                        }
                    }
                }
                // Consumes either the container's end tag or the self-closing container element,
                // so the next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATIVE-REPRESENTATION-TIME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "RELATIVE-REPRESENTATION-TIME");
                        // ReadContentAsDouble parses the text as an XML Schema double. Assigning
                        // through the property also sets the presence flag.
                        RelativeRepresentationTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STREAM-IDENTIFIER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "STREAM-IDENTIFIER");
                        // Read through the setter, so a non-positive-integer value is still loaded
                        // but reported to the validator.
                        StreamIdentifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUB-TYPE");
                        // Loaded through the setter with the same advisory positive-integer check.
                        SubType = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                        Version = xmlReader.ReadContentAsString();
                }
                // Last element of this frame; this final Read leaves the reader just past it for
                // the caller.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
