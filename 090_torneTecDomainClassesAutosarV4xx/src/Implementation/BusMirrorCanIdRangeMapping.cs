/*
 * Holds one rule for remapping a range of CAN IDs as three optional string values: destination
 * base, source code and source mask. Each value is checked against the positive-integer facets
 * when assigned; a failing value is reported to the shared validator but still stored. Values
 * arrive through the properties directly, by name through SetPropertyValue, or from XML through
 * ReadElementsFromXml, and all three paths go through the same setters, so each one is validated.
 * WriteElementsAsXml emits the non-null values in the fixed element order that ReadElementsFromXml
 * expects, and a lazily built static type descriptor exposes the three properties for generic
 * metamodel access.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Leaf element with no child objects; all of its state is the three string fields below.
    /// </summary>
    public class BusMirrorCanIdRangeMapping : AutosarObject, IBusMirrorCanIdRangeMapping
    {
        /// <summary>
        /// Raw text of the destination base; null means absent, and WriteElementsAsXml then writes
        /// no element for it.
        /// </summary>
        private string _destinationBaseId;
        /// <summary>
        /// Raw text of the source code value; null means absent, as for the destination base.
        /// </summary>
        private string _sourceCanIdCode;
        /// <summary>
        /// Raw text of the source mask value; null means absent, as for the destination base.
        /// </summary>
        private string _sourceCanIdMask;
        /// <summary>
        /// Shared by all instances; created on the first read of TypeDescriptor and reused
        /// afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Implements default c'tor of class BusMirrorCanIdRangeMapping
        /// </summary>
        public BusMirrorCanIdRangeMapping()
        {
        }

        /// <summary>
        /// Implements constructor that sets the parent element of class BusMirrorCanIdRangeMapping
        /// </summary>
        /// <param name="parent">parent element</param>
        public BusMirrorCanIdRangeMapping(IAutosarObjectBase parent) : base(parent)
        {
        }


        #region Properties

        #region DestinationBaseId
        /// <summary>
        /// <i>Represents DestinationBaseId property</i>
        /// </summary>
        /// <remarks>
        /// <p>Represents the base for calculating the new CAN identifier.</p>
        /// </remarks>
        public string DestinationBaseId
        {
            get
            {
                return _destinationBaseId;
            }
            set
            {
                // The check does not block the assignment: when it fails, a pattern-constraint
                // message is submitted and the value is still stored below, so a string that fails
                // the facets stays readable and is written back to XML unchanged.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message path is built from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DestinationBaseId", value, null));
                }
                _destinationBaseId = value;
            }
        }
        #endregion

        #region SourceCanIdCode
        /// <summary>
        /// <i>Represents SourceCanIdCode property</i>
        /// </summary>
        /// <remarks>
        /// <p>Represents the portion of the incoming CAN identifier after applying the code mask.</p>
        /// </remarks>
        public string SourceCanIdCode
        {
            get
            {
                return _sourceCanIdCode;
            }
            set
            {
                // Same report-then-store rule as DestinationBaseId; only the property name in the
                // message differs.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceCanIdCode", value, null));
                }
                _sourceCanIdCode = value;
            }
        }
        #endregion

        #region SourceCanIdMask
        /// <summary>
        /// <i>Represents SourceCanIdMask property</i>
        /// </summary>
        /// <remarks>
        /// <p>Represents the mask to apply to the incoming CAN identifier to verify whether this range mapping is applicable.</p>
        /// </remarks>
        public string SourceCanIdMask
        {
            get
            {
                return _sourceCanIdMask;
            }
            set
            {
                // Same report-then-store rule as the other two properties.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SourceCanIdMask", value, null));
                }
                _sourceCanIdMask = value;
            }
        }
        #endregion

        #endregion

        /// <exclude />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped, so the visitor is never called for it. The class has
            // no child objects, so the visit needs no CurrentLevel bookkeeping.
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
        }

        #region TypeDescriptor & MetaModel
        /// <summary>
        /// <i>Represents TypeDescriptor property</i>
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access: the base type and both realized interface descriptors are
                // linked, and the property descriptors are taken from the interface helper's
                // descriptor rather than created here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BusMirrorCanIdRangeMapping));
                    _typeDescriptor.XsdName = "BUS-MIRROR-CAN-ID-RANGE-MAPPING";
                    _typeDescriptor.QualifiedName = "BusMirrorCanIdRangeMapping";
                    _typeDescriptor.Description = @"This element defines a rule for remapping a set of CAN IDs.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorCanIdRangeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // These string keys must match the property names declared in the interface
                    // helper's descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorCanIdRangeMappingHelper.TypeDescriptor.PropertyDescriptors["DestinationBaseId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorCanIdRangeMappingHelper.TypeDescriptor.PropertyDescriptors["SourceCanIdCode"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorCanIdRangeMappingHelper.TypeDescriptor.PropertyDescriptors["SourceCanIdMask"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// <i>Represents TypeDescriptor property</i>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so every instance shares one descriptor object.
            return TypeDescriptor;
        }
        #endregion

        #region Properties & property value handling

        #region Basic properties read access

        #endregion

        #region Property value handling access

        /// <exclude />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any name it knows is answered there and never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            else if (propertyName == "DestinationBaseId")
            {
                found = true;
                return this.DestinationBaseId;
            }
            else if (propertyName == "SourceCanIdCode")
            {
                found = true;
                return this.SourceCanIdCode;
            }
            else if (propertyName == "SourceCanIdMask")
            {
                found = true;
                return this.SourceCanIdMask;
            }
            // Unknown names leave found false and return null, so a caller can tell an absent
            // property from a property whose value is null.
            found = false;
            return null;
        }

        /// <exclude />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence, as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "DestinationBaseId")
            {
                // The cast 'value as string' turns any non-string value into null instead of
                // throwing, so passing the integer 5 stores null while passing "5" stores "5"; the
                // setter's facet check runs either way.
                this.DestinationBaseId = value as string;
                return true;
            }
            else if (propertyName == "SourceCanIdCode")
            {
                this.SourceCanIdCode = value as string;
                return true;
            }
            else if (propertyName == "SourceCanIdMask")
            {
                this.SourceCanIdMask = value as string;
                return true;
            }
            // Returning false tells the caller the name belongs to neither this class nor its
            // base.
            return false;
        }
        #endregion
        #endregion
        #region IXmlFormat

        #region Write Methods

        /// <summary>
        /// Writes all elements as XML tree
        /// </summary>
        /// <param name="xmlWriter">XmlWriter where this element is written to</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then DESTINATION-BASE-ID, SOURCE-CAN-ID-CODE and
            // SOURCE-CAN-ID-MASK; ReadElementsFromXml tests for the elements in this same order.
            base.WriteElementsAsXml(xmlWriter);
            // Only null is skipped; an empty string still produces an empty element.
            if (_destinationBaseId != null)
            {
                xmlWriter.WriteStartElement("DESTINATION-BASE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DestinationBaseId);
                xmlWriter.WriteEndElement();
            }
            if (_sourceCanIdCode != null)
            {
                xmlWriter.WriteStartElement("SOURCE-CAN-ID-CODE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SourceCanIdCode);
                xmlWriter.WriteEndElement();
            }
            if (_sourceCanIdMask != null)
            {
                xmlWriter.WriteStartElement("SOURCE-CAN-ID-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SourceCanIdMask);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion

        #region Read Methods

        /// <summary>
        /// Reads all elements of this element from the XmlReader. This method is invoked when reading XML data.
        /// </summary>
        /// <param name="xmlReader">XmlReader where this element is read from</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each element is optional and tested once, in a fixed order. An element that does not
            // match the current test is not consumed and stays at the reader position for the
            // caller.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-BASE-ID")
            {
                // For an empty element such as <DESTINATION-BASE-ID/>, the property keeps its
                // previous value and the Read after this block skips the element.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the text node, which CheckTextNode inspects;
                    // ReadContentAsString then reads the text and leaves the reader on the end
                    // tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-BASE-ID");
                    this.DestinationBaseId = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag or the empty element, so the reader rests on the next
                // node for the following check.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-CAN-ID-CODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-CAN-ID-CODE");
                    this.SourceCanIdCode = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-CAN-ID-MASK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-CAN-ID-MASK");
                    this.SourceCanIdMask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
