#region Imports

using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Model implementation class of the interface ISenderRecRecordTypeMapping.
    /// <para>
    /// XSD name: SENDER-REC-RECORD-TYPE-MAPPING
    /// </para>
    /// <para>
    /// Description: If the ApplicationCompositeDataType is a Record, the "RecordTypeMapping" will be used.
    /// </para>
    /// </summary>
    public class SenderRecRecordTypeMapping : AutosarObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, ISenderRecRecordTypeMapping, ISenderRecCompositeTypeMapping, ISenderReceiverCompositeElementToSignalMapping_TypeMapping, ISenderRecArrayElementMapping_ComplexTypeMapping, ISenderRecRecordElementMapping_ComplexTypeMapping, ISenderReceiverToSignalGroupMapping_TypeMapping
    {

        #region Fields

        private ISenderRecRecordElementMappingCollection _recordElementMappings;
        static private ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SenderRecRecordTypeMapping()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SenderRecRecordTypeMapping(IAutosarObjectBase parent): base(parent)
        {
        }
        #endregion

        #region Methods

        #region IXmlFormat

        /// <summary>
        /// Returns the AUTOSAR meta class of the element.
        /// </summary>
        /// <returns>The AUTOSAR meta class of the element.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Writes the element with all its children and all attributes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter where the element should be written to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first so that the element order matches what
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper element at all, so reading the output back
            // produces an empty collection again.
            if (RecordElementMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("RECORD-ELEMENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ISenderRecRecordElementMapping item in RecordElementMappings)
                {
                    // The cast requires every item to be the concrete implementation class; any
                    // other implementation of the interface throws InvalidCastException here.
                    var currentItem = (SenderRecRecordElementMapping)item;
                    xmlWriter.WriteStartElement("SENDER-REC-RECORD-ELEMENT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    currentItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads element attributes from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader that is used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The base class reads its own elements first and leaves the reader on the next
            // sibling, so this check relies on the order of elements in the schema.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECORD-ELEMENT-MAPPINGS"))
            {
                // For an empty tag such as <RECORD-ELEMENT-MAPPINGS/> no children are read and no
                // end tag follows, so only the single Read below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    // read start tag RECORD-ELEMENT-MAPPINGS
                    xmlReader.Read();
                    // The reader must end on the closing RECORD-ELEMENT-MAPPINGS tag; each branch
                    // either moves past a node or leaves through the break, and the shared Read
                    // after the block consumes that closing tag.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDER-REC-RECORD-ELEMENT-MAPPING"))
                        {
                            // Each child is created inside the collection before it is filled, so
                            // it gets this object as its owner even if reading it fails halfway.
                            var item = (IXmlFormat)RecordElementMappings.AddNew();
                            item.ReadFromXml(xmlReader);
                            // read XML for next element
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RECORD-ELEMENT-MAPPINGS"))
                        {
                            break;
                        }
                        else
                        {
                            // Nodes other than SENDER-REC-RECORD-ELEMENT-MAPPING are handed to the
                            // shared handler, which decides whether to skip or report them, so the
                            // loop keeps making progress.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECORD-ELEMENT-MAPPINGS");
                        }
                    }
                }
                // read end or empty element tag RECORD-ELEMENT-MAPPINGS
                xmlReader.Read();
            }
        }
        #endregion

        #region IAutosarObjectBase

        /// <summary>
        /// Accepts a visitor that is traversing over the model hierarchy.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <param name="role">The role of this element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its subtree are hidden from visitors completely, and the
            // visitor's level is left unchanged.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered afterwards, so a
            // visitor with MaxLevel 0 sees only this object. For example, a visitor at level 0
            // with MaxLevel 1 also reaches the mappings at level 1.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (RecordElementMappings.Count > 0)
                {
                    RecordElementMappings.AcceptVisitor(visitor, "RecordElementMappings");
                }
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region torneTec.Xml.IAutosarMetaTypeProvider

        /// <summary>Returns the type descriptor object that represents
        /// the general (static) metadata for the element
        /// SenderRecRecordTypeMapping.</summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get {
                // The descriptor is built once on first access and then shared by all instances;
                // the base descriptor must already be available at that point.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SenderRecRecordTypeMapping));
                    _typeDescriptor.XsdName = "SENDER-REC-RECORD-TYPE-MAPPING";
                    _typeDescriptor.QualifiedName = "SenderRecRecordTypeMapping";
                    _typeDescriptor.Description = "If the ApplicationCompositeDataType is a Record, the \"RecordTypeMapping\" will be used.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecRecordTypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderRecCompositeTypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The property descriptor is taken from the interface helper, so its name must
                    // match the key used in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ISenderRecRecordTypeMappingHelper.TypeDescriptor.PropertyDescriptors["RecordElementMappings"]);
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region Property accessors

        /// <summary>
        /// Sets or gets the value of the RecordElementMappings-property.
        /// </summary>
        /// <returns>The value of the RecordElementMappings-property.</returns>
        public ISenderRecRecordElementMappingCollection RecordElementMappings
        {
            get
            {
                // The collection is created on first access, so this property never returns null
                // and reading it also allocates an empty collection.
                if (_recordElementMappings == null)
                {
                    _recordElementMappings = new SenderRecRecordElementMappingCollection(this);
                }
                return _recordElementMappings;
            }
        }
        #endregion 

        #region IAutosarObject

        /// <summary>
        /// Retrieves the value of the passed property if there is a property with the
        /// given name, otherwise it throws a <see cref="Foundation.AutosarDomainException"/>.
        /// </summary>
        /// <param name="propertyName">The name of the property. Must not be null.</param>
        /// <param name="found">Indicates whether the property was found. Passed by reference.</param>
        /// <returns>The value of the property if found (which might be null, too) or null if not found.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // check base classes
            object result = base.GetPropertyValue(propertyName, ref found);
            // Base-class properties take precedence over a property of the same name in this
            // class.
            if(found)
            {
                return result;
            }
            // start own classes
            if (propertyName == "RecordElementMappings")
            {
                found = true;
                return RecordElementMappings;
            }
            // The caller has to rely on found rather than on a null result, because a property
            // that exists may also hold null.
            found = false;
            return null;
        }

        /// <summary>
        /// Tries to set the value of a property. It does not throw an exception
        /// in any case.
        /// </summary>
        /// <param name="propertyName">The name of the property as it is defined
        /// in the XSD file. Must not be null.</param>
        /// <param name="value">The value of the property as it should be set. Must not be null.</param>
        /// <returns>True if the assignment to the property was done successfully, false
        /// otherwise.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "RecordElementMappings")
            {
                // The existing mappings are removed before the new ones are added, so the
                // assignment replaces the collection and does not merge into it.
                RecordElementMappings.Clear();
                var items = value as System.Collections.Generic.IEnumerable<ISenderRecRecordElementMapping>;
                foreach (var item in items)
                {
                    RecordElementMappings.Add(item);
                }
                return true;
            }
            return false;
        }
        #endregion

        #region OwningObject handling

        /// <summary>
        /// Deletes a child.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object that should be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to clear its own descendants first, so the whole
                // subtree is processed before the child itself is flagged.
                objectToBeDeleted.DeleteChild(null);
                // The flag is set even when the object turns out not to belong here and the
                // exception is thrown afterwards.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument also reaches the collection, so DeleteChild(null) is passed on to it
            // and is not rejected. Only a member of RecordElementMappings is accepted by
            // reference; any other object ends in the exception below.
            if(objectToBeDeleted == null || RecordElementMappings.Contains(objectToBeDeleted as ISenderRecRecordElementMapping))
            {
                RecordElementMappings.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #endregion
    }
}
