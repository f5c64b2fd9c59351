using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ApplicabilityInfo describes the imposition time and the applied standard of a dedicated constraint.
    /// </summary>
    [XmlFormatRoot("APPLICABILITY-INFO")]
    [Description("ApplicabilityInfo describes the imposition time and the applied standard of a dedicated constraint.")]
    public class ApplicabilityInfo : AutosarObject, IApplicabilityInfo
    {
        #region Data members

        /// <summary>
        /// Created on first read of ItRef, so callers never see null; an empty target path keeps it
        /// out of the XML.
        /// </summary>
        private IImpositionTimeObjectRef _itRef;
        /// <summary>
        /// Set only through Remark, which makes this object the parent of the block.
        /// </summary>
        private IDocumentationBlock _remark;
        /// <summary>
        /// Created on first read of StdRefs; an empty collection is not written.
        /// </summary>
        private IAppliedStandardObjectRefCollection _stdRefs;
        /// <summary>
        /// Created on first read of TraceRef, like ItRef.
        /// </summary>
        private ITraceableObjectRef _traceRef;

        #endregion

        #region Constructors

        /// <summary>The default constructor.</summary>
        public ApplicabilityInfo()
        {
        }
        
        /// <summary>Initializes this instance with the parent of this object.</summary>
        /// <param name="parent">The parent of this object.</param>
        public ApplicabilityInfo(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IApplicabilityInfo Members

        /// <inheritdoc />
        public IImpositionTimeObjectRef ItRef
        {
            get
            {
                if (_itRef == null)
                {
                    _itRef = new ImpositionTimeObjectRef(this);
                }
                return _itRef;
            }
        }

        /// <inheritdoc />
        public IDocumentationBlock Remark
        {
            get => _remark;
            // Assigning null clears the remark without changing the old block's parent.
            set
            {
                _remark = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <inheritdoc />
        public IAppliedStandardObjectRefCollection StdRefs
        {
            get
            {
                if (_stdRefs == null)
                {
                    _stdRefs = new AppliedStandardObjectRefCollection(this);
                }
                return _stdRefs;
            }
        }

        /// <inheritdoc />
        public ITraceableObjectRef TraceRef
        {
            get
            {
                if (_traceRef == null)
                {
                    _traceRef = new TraceableObjectRef(this);
                }
                return _traceRef;
            }
        }

        #endregion

        #region IAutosarObject Members

        /// <inheritdoc />
        public override IAutosarReferrableObject this[string shortName]
        {
            // Only Remark can hold named children here; the references are never searched.
            get
            {
                if (Remark != null)
                {
                   return Remark[shortName];
                }
                return null;
            }
        }

        #endregion

        /// <summary>Creates a new instance of IDocumentationBlock and sets it to the Remark-property.</summary>
        /// <returns>The newly created instance.</returns>
        public IDocumentationBlock CreateRemark()
        {
            // Replaces any existing remark, and the setter re-parents the new block.
            Remark = V4xxMain.Factory.CreateDocumentationBlock();
            return Remark;
        }

        /// <summary>
        /// Accepts a visitor, i.e. calls the Visit-method.
        /// This method has to be implemented in concrete classes, as follows:
        /// visitor.Visit(this, role);
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The role of this object. If not provided, role is the code generation pattern of this class.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are not visited, nor is anything below them.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // Children sit one level down; each is visited only while the level stays within
            // MaxLevel.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ItRef != null))
            {
                ItRef.AcceptVisitor(visitor, "ItRef");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Remark != null))
            {
                ((IAutosarObjectBase)Remark).AcceptVisitor(visitor, "Remark");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (StdRefs.Count > 0))
            {
                ((IAutosarObjectBase)StdRefs).AcceptVisitor(visitor, "StdRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TraceRef != null))
            {
                TraceRef.AcceptVisitor(visitor, "TraceRef");
            }

            visitor.CurrentLevel--;
        }

        #region static Members

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor of the class
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and shared by all instances; the check is not
                // synchronized.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApplicabilityInfo))
                    {
                        XsdName = "APPLICABILITY-INFO",
                        QualifiedName = "ApplicabilityInfo",
                        Description = "ApplicabilityInfo describes the imposition time and the applied standard of a dedicated constraint.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                    LifeCycleStatus = "valid",
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicabilityInfoHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Lists just the four properties of this class; AutosarObject members come
                    // from the base descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IApplicabilityInfoHelper.TypeDescriptor.PropertyDescriptors["ItRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApplicabilityInfoHelper.TypeDescriptor.PropertyDescriptors["Remark"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApplicabilityInfoHelper.TypeDescriptor.PropertyDescriptors["StdRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApplicabilityInfoHelper.TypeDescriptor.PropertyDescriptors["TraceRef"]);
                }
                return _typeDescriptor;
            }
        }

        #endregion

        /// <summary>Gets the type descriptor for this object's type. Returns the value of the property
        /// TypeDescriptor.</summary>
        /// <returns>The requested type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value object for the property with the given name
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="found">Set to true, if the property was found, else to false</param>
        /// <returns>The requested property value as object. Might be null, if not set.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // A property name the base class knows is answered there first.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            switch (propertyName)
            {
                case "ItRef":
                    found = true;
                    return ItRef;
                case "Remark":
                    found = true;
                    return Remark;
                case "StdRefs":
                    found = true;
                    return StdRefs;
                case "TraceRef":
                    found = true;
                    return TraceRef;
                default:
                    found = false;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Sets the property value object for the property with the given name
        /// </summary>
        /// <param name="propertyName">The name of the property</param>
        /// <param name="value">The value of the property</param>
        /// <returns>True, if the property was found, else false</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                // Reference objects cannot be swapped; set the target on the existing ItRef
                // instead.
                case "ItRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicabilityInfo.ItRef' is readonly.");
                case "Remark":
                    // A value of another type becomes null and clears the remark, still returning
                    // true.
                    Remark = value as IDocumentationBlock;
                    return true;
                case "StdRefs":
                    // Cleared before the cast; a value that is not an enumerable of references
                    // fails in the foreach with the list already empty.
                    StdRefs.Clear();
                    foreach (IAppliedStandardObjectRef o in value as IEnumerable<IAppliedStandardObjectRef>)
                    {
                        StdRefs.Add(o);
                    }
                    return true;
                case "TraceRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicabilityInfo.TraceRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// Deletes the given child
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child clears its own subtree and is marked deleted before it is detached.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            if ((objectToBeDeleted == null) || (Remark == objectToBeDeleted))
            {
                Remark = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (StdRefs.Contains(objectToBeDeleted as IAppliedStandardObjectRef)))
            {
                ((IAutosarObjectBase)StdRefs).DeleteChild(objectToBeDeleted);
                return;
            }

            // The TraceRef reference cannot be removed this way and ends here.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the XML representation of the elements of this class.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Element order must match ReadElementsFromXml: IT-REF, REMARK, STD-REFS, TRACE-REF.
            base.WriteElementsAsXml(xmlWriter);
            // A reference without a target path is omitted.
            if ((ItRef != null) && (!string.IsNullOrEmpty(ItRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("IT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ItRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Remark != null)
            {
                xmlWriter.WriteStartElement("REMARK", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Remark).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (StdRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("STD-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAppliedStandardObjectRef child in StdRefs)
                {
                    xmlWriter.WriteStartElement("STD-REF", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((TraceRef != null) && (!string.IsNullOrEmpty(TraceRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                TraceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of this class from the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are read only in the written order; each one is optional.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IT-REF"))
            {
                ItRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REMARK"))
            {
                // CreateRemark already assigns Remark, so the assignment repeats it.
                Remark = CreateRemark();
                ((IXmlFormat)Remark).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STD-REFS"))
            {
                // An empty <STD-REFS/> has no end tag, so only the Read below is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    do
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STD-REF"))
                        {
                            ((IXmlFormat)StdRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "STD-REFS"))
                            {
                                break;
                            }
                            // Any other node inside the list goes to the shared handler, which has
                            // to advance the reader to avoid an endless loop.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STD-REFS");
                        }
                    }
                    while (true);
                }
                // Moves past the closing tag or the empty element to the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REF"))
            {
                TraceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
