/*
 * Holds a rule that remaps a single CAN ID: a remapped identifier kept as a facet-checked string,
 * plus two references to CAN frame triggerings, SouceCanIdRef and SourceCanIdRef. Each reference
 * is created on first read and owned by this object. The references cannot be replaced by name
 * through SetPropertyValue; they are changed through the reference objects themselves, which
 * ReadElementsFromXml fills from the SOUCE-CAN-ID-REF and SOURCE-CAN-ID-REF elements.
 * AcceptVisitor visits this object and then descends into both references while the visitor's
 * depth limit allows, and the XML write and read methods share one fixed element order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BusMirrorCanIdToCanIdMapping : AutosarObject, IBusMirrorCanIdToCanIdMapping
    {
        /// <summary>
        /// Raw text of the remapped identifier; null means absent and suppresses the XML element.
        /// </summary>
        private string _remappedCanId;
        /// <summary>
        /// Both reference fields stay null until their getter first runs; after that the getter
        /// returns the same instance each time.
        /// </summary>
        private ICanFrameTriggeringObjectRef _souceCanIdRef;
        private ICanFrameTriggeringObjectRef _sourceCanIdRef;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Implements default c'tor of class BusMirrorCanIdToCanIdMapping
        /// </summary>
        public BusMirrorCanIdToCanIdMapping()
        {
        }

        /// <summary>
        /// Implements constructor that sets the parent element of class BusMirrorCanIdToCanIdMapping
        /// </summary>
        /// <param name="parent">parent element</param>
        public BusMirrorCanIdToCanIdMapping(IAutosarObjectBase parent) : base(parent)
        {
        }


        #region Properties

        #region RemappedCanId
        /// <summary>
        /// <i>Represents RemappedCanId property</i>
        /// </summary>
        /// <remarks>
        /// <p>CAN identifier on the targeted CAN cluster after the mapping.</p>
        /// </remarks>
        public string RemappedCanId
        {
            get
            {
                return _remappedCanId;
            }
            set
            {
                // A value that fails the facet check is reported to the validator but still stored
                // below.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "RemappedCanId", value, null));
                }
                _remappedCanId = value;
            }
        }
        #endregion

        #region SouceCanIdRef

        /// <summary>
        /// <i>Accesses SouceCanIdRef property</i>
        /// </summary>
        /// <remarks>
        /// <p>Select the CAN identifier on the source CAN cluster.</p>
        /// </remarks>
        public ICanFrameTriggeringObjectRef SouceCanIdRef
        {
            get
            {
                // Because of this lazy creation the getter never returns null, so merely reading
                // the property, even from AcceptVisitor or WriteElementsAsXml, attaches an empty
                // reference to this object.
                if (_souceCanIdRef == null)
                {
                    _souceCanIdRef = new CanFrameTriggeringObjectRef(this);
                }
                return _souceCanIdRef;
            }
        }

        #endregion

        #region SourceCanIdRef

        /// <summary>
        /// <i>Accesses SourceCanIdRef property</i>
        /// </summary>
        /// <remarks>
        /// <p>CAN identifier on the source CAN cluster.</p>
        /// </remarks>
        public ICanFrameTriggeringObjectRef SourceCanIdRef
        {
            get
            {
                // Same lazy creation as SouceCanIdRef, with a separate instance.
                if (_sourceCanIdRef == null)
                {
                    _sourceCanIdRef = new CanFrameTriggeringObjectRef(this);
                }
                return _sourceCanIdRef;
            }
        }

        #endregion

        #endregion

        /// <exclude />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is not visited, and neither are its references.
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
            // Depth is raised before the children, so they are checked against MaxLevel one level
            // below this object. For example, with CurrentLevel 0 and MaxLevel 0 on entry, this
            // object is visited but the references are not, since 1 > 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // This null test always passes, because the getter creates the reference on
                // demand.
                if (SouceCanIdRef != null)
                    SouceCanIdRef.AcceptVisitor(visitor, "SouceCanIdRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SourceCanIdRef != null)
                    SourceCanIdRef.AcceptVisitor(visitor, "SourceCanIdRef");
            }
            // Restores the depth so siblings visited after this object start at the same level.
            visitor.CurrentLevel--;
        }

        #region TypeDescriptor & MetaModel
        /// <summary>
        /// <i>Represents TypeDescriptor property</i>
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access; the property descriptors come from the interface
                // helper and list RemappedCanId and both references in their XML order.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BusMirrorCanIdToCanIdMapping));
                    _typeDescriptor.XsdName = "BUS-MIRROR-CAN-ID-TO-CAN-ID-MAPPING";
                    _typeDescriptor.QualifiedName = "BusMirrorCanIdToCanIdMapping";
                    _typeDescriptor.Description = @"This element defines a rule for remapping a single CAN ID.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorCanIdToCanIdMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorCanIdToCanIdMappingHelper.TypeDescriptor.PropertyDescriptors["RemappedCanId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorCanIdToCanIdMappingHelper.TypeDescriptor.PropertyDescriptors["SouceCanIdRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBusMirrorCanIdToCanIdMappingHelper.TypeDescriptor.PropertyDescriptors["SourceCanIdRef"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// <i>Represents TypeDescriptor property</i>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor shared by all instances.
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
            // The base class is asked first; only names it does not know reach the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            else if (propertyName == "RemappedCanId")
            {
                found = true;
                return this.RemappedCanId;
            }
            else if (propertyName == "SouceCanIdRef")
            {
                found = true;
                return this.SouceCanIdRef;
            }
            else if (propertyName == "SourceCanIdRef")
            {
                found = true;
                return this.SourceCanIdRef;
            }
            // Unknown names leave found false and return null.
            found = false;
            return null;
        }

        /// <exclude />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "RemappedCanId")
            {
                // A non-string value becomes null through the cast instead of throwing.
                this.RemappedCanId = value as string;
                return true;
            }
            else if (propertyName == "SouceCanIdRef")
            {
                // Reference properties have no setter. Assigning by name throws instead of
                // returning false, so a caller can tell a read-only name from an unknown one.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BusMirrorCanIdToCanIdMapping.SouceCanIdRef' is readonly.");
            }
            else if (propertyName == "SourceCanIdRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'BusMirrorCanIdToCanIdMapping.SourceCanIdRef' is readonly.");
            }
            // Returning false means the name is known to neither this class nor its base.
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
            // Order is base elements, then REMAPPED-CAN-ID, SOUCE-CAN-ID-REF and
            // SOURCE-CAN-ID-REF, matching the order of the tests in ReadElementsFromXml.
            base.WriteElementsAsXml(xmlWriter);
            if (_remappedCanId != null)
            {
                xmlWriter.WriteStartElement("REMAPPED-CAN-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RemappedCanId);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its target path is non-empty, so a reference
            // created by the lazy getter but never given a target produces no element.
            if (this.SouceCanIdRef != null && !string.IsNullOrEmpty(this.SouceCanIdRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SOUCE-CAN-ID-REF", XmlFormatHelpers.ArNamespaceUrl);
                // The reference writes its own content between the start and end tags written
                // here.
                this.SouceCanIdRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SourceCanIdRef != null && !string.IsNullOrEmpty(this.SourceCanIdRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SOURCE-CAN-ID-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.SourceCanIdRef.WriteAsXml(xmlWriter);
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
            base.ReadElementsFromXml(xmlReader);
            // An empty REMAPPED-CAN-ID element leaves the value unchanged; otherwise the reader
            // steps onto the text, reads it and ends on the end tag, and the Read after the block
            // moves past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMAPPED-CAN-ID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REMAPPED-CAN-ID");
                    this.RemappedCanId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOUCE-CAN-ID-REF")
            {
                // The reference reads its element itself; the following Read advances one node so
                // the next test looks at the next element.
                this.SouceCanIdRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-CAN-ID-REF")
            {
                // Same handling as SOUCE-CAN-ID-REF, filling the separate SourceCanIdRef instance.
                this.SourceCanIdRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
