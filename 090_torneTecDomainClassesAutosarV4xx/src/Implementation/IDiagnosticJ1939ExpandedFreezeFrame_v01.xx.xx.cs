using System;
using System.ComponentModel;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to model an expanded J1939 Freeze Frame.
    /// 
    /// 
    /// Tags: atp.recommendedPackage=DiagnosticJ1939ExpandedFreezeFrames atp.Status=valid
    /// </summary>
    public class DiagnosticJ1939ExpandedFreezeFrame : AutosarIdentifiableObject, IDiagnosticJ1939ExpandedFreezeFrame
    {
        private IVariationPoint _variationPoint = null;
        private IDiagnosticJ1939NodeObjectRef _nodeRef = null;
        private IDiagnosticJ1939SpnObjectRefCollection _spnRefs = null;

        /// <summary>
        /// Constructs an object of type DiagnosticJ1939ExpandedFreezeFrame.
        /// </summary>
        public DiagnosticJ1939ExpandedFreezeFrame() { }

        /// <summary>
        /// Constructs an object of type DiagnosticJ1939ExpandedFreezeFrame.
        /// </summary>
        /// <param name="parent">The parent object of this object.</param>
        public DiagnosticJ1939ExpandedFreezeFrame(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Constructs an object of type DiagnosticJ1939ExpandedFreezeFrame.
        /// </summary>
        /// <param name="shortName">The short name of this object.</param>
        public DiagnosticJ1939ExpandedFreezeFrame(string shortName) : base(shortName) { }

        #region Implementation of IHasVariationPoint
        /// <summary>
        /// This reference allows variability to occur in an AUTOSAR model. A variation point always 
        /// contains at least one reference to implementation model elements that realize the variation 
        /// points. Multiple references can be used to realize different component of variability. It 
        /// could be a parameter value or a software code fragment.
        /// 
        /// Note that in case of an effective ECU configuration this tag is not used.
        /// 
        /// Tags: atp.Status=valid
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
                // Setting null clears the field but leaves the old point's ParentElement pointing
                // here.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Implementation of IDiagnosticJ1939ExpandedFreezeFrame
        /// <summary>
        /// The ECU, on which this expanded J1939 Freeze Frame shall be requested. Typically this is the 
        /// ECU which reports the parameter group associated with the freeze frame diagnostics. 
        /// 
        /// Tags: atp.Status=valid
        /// </summary>
        public IDiagnosticJ1939NodeObjectRef NodeRef
        {
            get
            {
                // Created on first read with this object as parent, so callers never get null.
                // Merely reading it allocates the reference.
                if (_nodeRef == null)
                {
                    _nodeRef = new DiagnosticJ1939NodeObjectRef(this);
                }
                return _nodeRef;
            }
        }

        /// <summary>
        /// A list of all SPNs to be requested with this expanded J1939 Freeze Frame.
        /// 
        /// Tags: atp.Status=valid
        /// </summary>
        public IDiagnosticJ1939SpnObjectRefCollection SpnRefs
        {
            get
            {
                // Created lazily like NodeRef. Count can be tested at any time without a null
                // check.
                if (_spnRefs == null)
                {
                    _spnRefs = new DiagnosticJ1939SpnObjectRefCollection(this);
                }
                return _spnRefs;
            }
        }
        #endregion

        #region Implementation of IAutosarObject
        /// <summary>
        /// Gets the element with the specified identifier.
        /// </summary>
        /// <exception cref="AutosarObjectNotFoundException">No element exists with this identifier.</exception>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject temp;
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint. The first match wins. The return is null rather
                // than an exception when nothing matches, and NodeRef and SpnRefs are never
                // searched.
                if (Desc != null)
                {
                    temp = ((IAutosarObject)Desc)[shortName];
                    if (temp != null)
                    {
                        return temp;
                    }
                }
                if (this.AdminData != null)
                {
                    temp = ((IAutosarObject)this.AdminData)[shortName];
                    if (temp != null)
                    {
                        return temp;
                    }
                }
                if (Introduction != null)
                {
                    temp = ((IAutosarObject)Introduction)[shortName];
                    if (temp != null)
                    {
                        return temp;
                    }
                }
                temp = Annotations[shortName];
                if (temp != null)
                {
                    return temp;
                }
                if (this.VariationPoint != null)
                {
                    temp = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (temp != null)
                    {
                        return temp;
                    }
                }
                return null;
            }
        }
        #endregion

        #region Methods to create sub-elements
        /// <summary>
        /// Creates the child VariationPoint.
        /// </summary>
        /// <returns>A IVariationPoint object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Any existing VariationPoint is replaced, and the setter makes this object its
            // parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region Implementation of IAutosarObjectBase
        /// <summary>
        /// Performs the implementation of the visitor pattern.
        /// </summary>
        /// <param name="visitor">Reference to the calling visitor.</param>
        /// <param name="role">Role of the calling visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are not reported, and neither are their children.
            if (IsDeleted == true)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end. Each block checks
            // it against MaxLevel, so a MaxLevel of 0 visits only this object.
            visitor.CurrentLevel++;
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
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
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
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            // Reading NodeRef here creates the reference on first visit, so the null test always
            // passes. A visitor therefore always sees a NodeRef, possibly with an empty target.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (NodeRef != null)
                {
                    NodeRef.AcceptVisitor(visitor, "NodeRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SpnRefs.Count > 0)
                {
                    SpnRefs.AcceptVisitor(visitor, "SpnRefs");
                }
            }
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of object(s) of the type <see cref="DiagnosticJ1939ExpandedFreezeFrame"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first use. There is no lock, so two threads that start at once
                // may each build one, and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    //************* Initialize TypeDescriptor Instance *************
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticJ1939ExpandedFreezeFrame));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME";
                    _typeDescriptor.QualifiedName = "DiagnosticJ1939ExpandedFreezeFrame";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an expanded J1939 Freeze Frame.";
                    //****************** Tags of Element's Desc *******************
                    _typeDescriptor.RecommendedPackage = "DiagnosticJ1939ExpandedFreezeFrames";
                    //**************** Implemented Base Class *****************
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    //************* Implemented Interface Descriptors *************
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticJ1939ExpandedFreezeFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    //******************* Properties Descriptors ******************
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939ExpandedFreezeFrameHelper.TypeDescriptor.PropertyDescriptors["NodeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticJ1939ExpandedFreezeFrameHelper.TypeDescriptor.PropertyDescriptors["SpnRefs"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the current object.
        /// </summary>
        /// <returns>Type descriptor of the current object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value of the specified <paramref name="propertyName"/>.
        /// </summary>
        /// <remarks>This method is not intended for use in application code, only in libraries.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><b>true</b>, if the property was found; otherwise, <b>false</b>.</param>
        /// <returns>The property value of the specified <paramref name="propertyName"/>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base lookup runs first so that shared properties resolve the same way on every
            // derived type.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return value;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "NodeRef")
            {
                found = true;
                return NodeRef;
            }
            if (propertyName == "SpnRefs")
            {
                found = true;
                return SpnRefs;
            }
            // Reset explicitly because the base call may have left found in any state. Unknown
            // names give null with found false.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of the specified <paramref name="propertyName"/>.
        /// </summary>
        /// <remarks>This method is not intended for use in application code, only in libraries.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value to set.</param>
        /// <returns><b>True</b>, if the property was set; otherwise, <b>false</b>.</returns>
        /// <exception cref="AutosarArgumentOutOfRangeException">The property could not be set.</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class properties such as the names take priority. This class handles a name
            // only when the base does not know it.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "NodeRef")
            {
                // NodeRef has no setter. Callers change its target through the object the getter
                // returns.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticJ1939ExpandedFreezeFrame.NodeRef' is readonly.");
            }
            if (propertyName == "SpnRefs")
            {
                // The list is cleared before the cast is checked. If value does not enumerate
                // IDiagnosticJ1939SpnObjectRef items, the foreach on null throws and the old
                // entries are already gone.
                SpnRefs.Clear();
                foreach (IDiagnosticJ1939SpnObjectRef obj in value as IEnumerable<IDiagnosticJ1939SpnObjectRef>)
                {
                    SpnRefs.Add(obj);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the child object baased on the provided <paramref name="objectToBeDeleted"/> value.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first clears its own children with a null argument and is then marked
            // deleted. AcceptVisitor skips it from then on even if it is still linked to the
            // model.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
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
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (SpnRefs.Contains(objectToBeDeleted as IDiagnosticJ1939SpnObjectRef)))
            {
                SpnRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // NodeRef has no branch here, so passing it ends in the exception below.
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Implementation of IXmlFormat
        /// <summary>
        /// Writes an object as XML content.
        /// </summary>
        /// <param name="xmlWriter">Object of type XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so they come before the children below. This
            // matches the order in which ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // NodeRef never returns null, because the getter creates it. The real test is the
            // target path: a reference with no path is not written at all, so it does not come
            // back on reload.
            if ((NodeRef != null) && (!string.IsNullOrEmpty(NodeRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("NODE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)NodeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no SPN-REFS wrapper. The reader therefore sees an absent
            // element and an empty list as the same thing.
            if (SpnRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SPN-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDiagnosticJ1939SpnObjectRef obj in SpnRefs)
                {
                    xmlWriter.WriteStartElement("SPN-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads an object from its XML content representation.
        /// </summary>
        /// <param name="xmlReader">Object of type XmlReader from which the data is read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements first and must leave the reader on the first
            // element that belongs to this class.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so this assignment repeats it
                // harmlessly. Any point present before reading is discarded.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Steps past the child's end tag so the next check sees the following sibling. The
                // same applies after NODE-REF and each SPN-REF.
                xmlReader.Read();
            }
            // NODE-REF is only matched after VARIATION-POINT has been handled, so the reader
            // expects the children in this order: VARIATION-POINT, NODE-REF, SPN-REFS. An element
            // that arrives out of order is left unread for whatever the caller does next.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NODE-REF"))
            {
                ((IXmlFormat)NodeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPN-REFS"))
            {
                // An empty <SPN-REFS/> has no separate end tag, so it skips straight to the final
                // Read. Entering the loop here would look for an end element that never comes.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only on the matching SPN-REFS end element. Any other node,
                    // including whitespace or comments, is handed to HandleUnexpectedXmlNode,
                    // which must advance the reader or the loop will not end.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SPN-REF"))
                        {
                            ((IXmlFormat)SpnRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SPN-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SPN-REFS");
                        }
                    }
                }
                // Moves past the SPN-REFS end tag, or past the empty element, so the reader stops
                // on the next sibling.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
