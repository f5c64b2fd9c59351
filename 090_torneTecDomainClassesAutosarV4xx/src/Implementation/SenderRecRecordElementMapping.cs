/*
 * Represents one record-element mapping in the model and keeps it in sync with its XML and visitor
 * forms. It holds three references that are created on first access and three optional child
 * mappings. Assigning a child also sets that child's ParentElement to this object. Visiting,
 * name-based property access, deletion, writing XML and reading XML all handle the children in one
 * fixed order. Reading matches each element only at its position in that order, so input should
 * follow the order the writer uses. The static type descriptor is built on first access and shared
 * by all instances.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using FoundationTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of <see cref="ISenderRecRecordElementMapping"/>.
  /// </summary>
  public class SenderRecRecordElementMapping : AutosarObject, ISenderRecRecordElementMapping
  {
    /// <summary>
    /// The three reference fields stay null until their getters first run, and the getters never
    /// return null after that.
    /// </summary>
    private IApplicationRecordElementObjectRef _applicationRecordElementRef;
    /// <summary>
    /// One slot holds whichever complex mapping is set, array or record, so setting one kind
    /// replaces the other.
    /// </summary>
    private ISenderRecRecordElementMapping_ComplexTypeMapping _complexTypeMapping;
    private IImplementationDataTypeElementObjectRef _implementationRecordElementRef;
    private ITextTableMapping _senderToSignalTextTableMapping;
    private ITextTableMapping _signalToReceiverTextTableMapping;
    private ISystemSignalObjectRef _systemSignalRef;
    /// <summary>
    /// Shared by all instances and filled once by the TypeDescriptor getter.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="SenderRecRecordElementMapping"/> class.
    /// </summary>
    public SenderRecRecordElementMapping()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SenderRecRecordElementMapping"/> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public SenderRecRecordElementMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Gets the reference to the application record element.
    /// </summary>
    public IApplicationRecordElementObjectRef ApplicationRecordElementRef
    {
      // Created on demand, so reading this property, or writing XML or visiting, attaches an empty
      // reference object.
      get
      {
        if (_applicationRecordElementRef == null)
        {
          _applicationRecordElementRef = new ApplicationRecordElementObjectRef(this);
        }
        return _applicationRecordElementRef;
      }
    }

    /// <summary>
    /// Gets or sets the complex type mapping.
    /// </summary>
    public ISenderRecRecordElementMapping_ComplexTypeMapping ComplexTypeMapping
    {
      get { return _complexTypeMapping; }
      // Null only clears the field; a child that was replaced or removed keeps whatever
      // ParentElement it had.
      set
      {
        _complexTypeMapping = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the complex type mapping as array type mapping.
    /// </summary>
    public ISenderRecArrayTypeMapping SenderRecArrayTypeMapping
    {
      // Returns null when no mapping is set or when the record kind is set.
      get { return ComplexTypeMapping as ISenderRecArrayTypeMapping; }
      // Assigning null here clears the shared slot even when it holds a record mapping.
      set { ComplexTypeMapping = value; }
    }

    /// <summary>
    /// Gets or sets the complex type mapping as record type mapping.
    /// </summary>
    public ISenderRecRecordTypeMapping SenderRecRecordTypeMapping
    {
      get { return ComplexTypeMapping as ISenderRecRecordTypeMapping; }
      set { ComplexTypeMapping = value; }
    }

    /// <summary>
    /// Gets the reference to the implementation record element.
    /// </summary>
    public IImplementationDataTypeElementObjectRef ImplementationRecordElementRef
    {
      get
      {
        if (_implementationRecordElementRef == null)
        {
          _implementationRecordElementRef = new ImplementationDataTypeElementObjectRef(this);
        }
        return _implementationRecordElementRef;
      }
    }

    /// <summary>
    /// Gets or sets the sender to signal text table mapping.
    /// </summary>
    public ITextTableMapping SenderToSignalTextTableMapping
    {
      get { return _senderToSignalTextTableMapping; }
      set
      {
        _senderToSignalTextTableMapping = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the signal to receiver text table mapping.
    /// </summary>
    public ITextTableMapping SignalToReceiverTextTableMapping
    {
      get { return _signalToReceiverTextTableMapping; }
      set
      {
        _signalToReceiverTextTableMapping = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the reference to the system signal.
    /// </summary>
    public ISystemSignalObjectRef SystemSignalRef
    {
      get
      {
        if (_systemSignalRef == null)
        {
          _systemSignalRef = new SystemSignalObjectRef(this);
        }
        return _systemSignalRef;
      }
    }

    /// <summary>
    /// Creates a new array type mapping and sets it as complex type mapping.
    /// </summary>
    public ISenderRecArrayTypeMapping CreateComplexTypeMappingAsSenderRecArrayTypeMapping()
    {
      // The new mapping replaces any existing complex mapping, array or record.
      var mapping = V4xxMain.Factory.CreateSenderRecArrayTypeMapping();
      ComplexTypeMapping = mapping;
      return mapping;
    }

    /// <summary>
    /// Creates a new record type mapping and sets it as complex type mapping.
    /// </summary>
    public ISenderRecRecordTypeMapping CreateComplexTypeMappingAsSenderRecRecordTypeMapping()
    {
      var mapping = V4xxMain.Factory.CreateSenderRecRecordTypeMapping();
      ComplexTypeMapping = mapping;
      return mapping;
    }

    /// <summary>
    /// Creates a new sender to signal text table mapping.
    /// </summary>
    public ITextTableMapping CreateSenderToSignalTextTableMapping()
    {
      // Replaces any existing sender-to-signal mapping; the getter returns the instance just
      // parented by the setter.
      SenderToSignalTextTableMapping = V4xxMain.Factory.CreateTextTableMapping();
      return SenderToSignalTextTableMapping;
    }

    /// <summary>
    /// Creates a new signal to receiver text table mapping.
    /// </summary>
    public ITextTableMapping CreateSignalToReceiverTextTableMapping()
    {
      SignalToReceiverTextTableMapping = V4xxMain.Factory.CreateTextTableMapping();
      return SignalToReceiverTextTableMapping;
    }

    /// <summary>
    /// Accepts the given visitor for this element and its children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element and its subtree are skipped entirely, and the visitor is not called for
      // it.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit<SenderRecRecordElementMapping>(this, role);
      // Children are visited one level deeper; the level is restored afterwards, so siblings see
      // the same depth.
      visitor.CurrentLevel++;
      VisitChild(visitor, ApplicationRecordElementRef, "ApplicationRecordElementRef");
      // Optional children may be null and are then skipped; the reference properties always yield
      // an object.
      VisitChild(visitor, ComplexTypeMapping, "ComplexTypeMapping");
      VisitChild(visitor, ImplementationRecordElementRef, "ImplementationRecordElementRef");
      VisitChild(visitor, SenderToSignalTextTableMapping, "SenderToSignalTextTableMapping");
      VisitChild(visitor, SignalToReceiverTextTableMapping, "SignalToReceiverTextTableMapping");
      VisitChild(visitor, SystemSignalRef, "SystemSignalRef");
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// The depth is checked after the increment: with MaxLevel 0, this element is visited at level
    /// 0, the level becomes 1, and 1 &lt;= 0 fails, so no child is visited.
    /// </summary>
    private static void VisitChild(IVisitor visitor, IAutosarObjectBase child, string role)
    {
      if (visitor.CurrentLevel <= visitor.MaxLevel && child != null)
      {
        child.AcceptVisitor(visitor, role);
      }
    }

    /// <summary>
    /// Gets the type descriptor of this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access only; later calls return the cached descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new FoundationTypeDescriptor(typeof(SenderRecRecordElementMapping));
          _typeDescriptor.XsdName = "SENDER-REC-RECORD-ELEMENT-MAPPING";
          _typeDescriptor.QualifiedName = "SenderRecRecordElementMapping";
          _typeDescriptor.Description = "Mapping of a primitive record element to a SystemSignal. If the VariableDataPrototype that is referenced by SenderReceiverToSignalGroupMapping is typed by an ApplicationDataType the reference applicationRecordElement shall be used. If the VariableDataPrototype is typed by the ImplementationDataType the reference implementationRecordElement shall be used. Either the implementationRecordElement or applicationRecordElement reference shall be used. If the element is composite, there will be no mapping to the SystemSignal (multiplicity 0). In this case the RecordElementMapping element will aggregate the complexTypeMapping element. In that way also the composite datatypes can be mapped to SystemSignals.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // The descriptor's collections are exposed read-only, so they are cast to ICollection so
          // that entries can be added.
          var interfaces = (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors;
          interfaces.Add(ISenderRecRecordElementMappingHelper.TypeDescriptor);
          interfaces.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are taken from the interface's descriptor by name, so each string
          // must match a property defined there, in the same order used for visiting and XML.
          var interfaceProperties = ISenderRecRecordElementMappingHelper.TypeDescriptor.PropertyDescriptors;
          var properties = (ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors;
          properties.Add(interfaceProperties["ApplicationRecordElementRef"]);
          properties.Add(interfaceProperties["ComplexTypeMapping"]);
          properties.Add(interfaceProperties["ImplementationRecordElementRef"]);
          properties.Add(interfaceProperties["SenderToSignalTextTableMapping"]);
          properties.Add(interfaceProperties["SignalToReceiverTextTableMapping"]);
          properties.Add(interfaceProperties["SystemSignalRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of this instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties take precedence; a name known to the base never reaches the switch
      // below.
      var baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseValue;
      }

      // Found is set before the switch so that every matched case returns with found true;
      // unmatched names fall through and reset it.
      found = true;
      switch (propertyName)
      {
        case "ApplicationRecordElementRef":
          // Reading a reference property creates the reference object if it does not exist yet.
          return ApplicationRecordElementRef;
        case "ComplexTypeMapping":
          return ComplexTypeMapping;
        case "ImplementationRecordElementRef":
          return ImplementationRecordElementRef;
        case "SenderToSignalTextTableMapping":
          return SenderToSignalTextTableMapping;
        case "SignalToReceiverTextTableMapping":
          return SignalToReceiverTextTableMapping;
        case "SystemSignalRef":
          return SystemSignalRef;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property with the given name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base handles its own properties first; false means the name is not one of them.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "ApplicationRecordElementRef":
          // Reference properties cannot be replaced; only the referenced target can change through
          // the reference object.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SenderRecRecordElementMapping.ApplicationRecordElementRef' is readonly.");
        case "ComplexTypeMapping":
          // The as-cast turns a value of the wrong type into null, so for example passing a string
          // clears the mapping and still returns true.
          ComplexTypeMapping = value as ISenderRecRecordElementMapping_ComplexTypeMapping;
          return true;
        case "ImplementationRecordElementRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SenderRecRecordElementMapping.ImplementationRecordElementRef' is readonly.");
        case "SenderToSignalTextTableMapping":
          SenderToSignalTextTableMapping = value as ITextTableMapping;
          return true;
        case "SignalToReceiverTextTableMapping":
          SignalToReceiverTextTableMapping = value as ITextTableMapping;
          return true;
        case "SystemSignalRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SenderRecRecordElementMapping.SystemSignalRef' is readonly.");
      }

      // Unknown names return false and throw nothing.
      return false;
    }

    /// <summary>
    /// Deletes the given child; a null value deletes the first child.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A given child first has its own children cleared by the null-argument call and is then
      // flagged as deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument clears every owned mapping; references cannot be deleted.
      if (objectToBeDeleted == null || ReferenceEquals(ComplexTypeMapping, objectToBeDeleted))
      {
        // For a matching child, the first matching slot is cleared and the method returns; with a
        // null argument, execution continues so that every slot is cleared.
        ComplexTypeMapping = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ReferenceEquals(SenderToSignalTextTableMapping, objectToBeDeleted))
      {
        SenderToSignalTextTableMapping = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ReferenceEquals(SignalToReceiverTextTableMapping, objectToBeDeleted))
      {
        SignalToReceiverTextTableMapping = null;
        // This return also ends the null-argument case, so clearing everything never reaches the
        // throw.
        return;
      }

      // Reached for a non-null object that is not one of the three owned mappings, including any
      // of the references.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the child elements as XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first, so the element order in the output matches the order
      // that ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);

      // The getter never returns null, so the empty-TargetPath test decides whether anything is
      // written; an unset reference is omitted.
      if (ApplicationRecordElementRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ApplicationRecordElementRef).TargetPath))
      {
        WriteChild(xmlWriter, "APPLICATION-RECORD-ELEMENT-REF", ApplicationRecordElementRef);
      }

      if (ComplexTypeMapping != null)
      {
        // The wrapper element is written whenever a mapping is set; the inner element is chosen by
        // the concrete class, and a mapping that is neither class leaves the wrapper empty.
        xmlWriter.WriteStartElement("COMPLEX-TYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
        if (ComplexTypeMapping is SenderRecArrayTypeMapping)
        {
          WriteChild(xmlWriter, "SENDER-REC-ARRAY-TYPE-MAPPING", ComplexTypeMapping);
        }
        if (ComplexTypeMapping is SenderRecRecordTypeMapping)
        {
          WriteChild(xmlWriter, "SENDER-REC-RECORD-TYPE-MAPPING", ComplexTypeMapping);
        }
        xmlWriter.WriteEndElement();
      }

      if (ImplementationRecordElementRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ImplementationRecordElementRef).TargetPath))
      {
        WriteChild(xmlWriter, "IMPLEMENTATION-RECORD-ELEMENT-REF", ImplementationRecordElementRef);
      }

      if (SenderToSignalTextTableMapping != null)
      {
        WriteChild(xmlWriter, "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING", SenderToSignalTextTableMapping);
      }

      if (SignalToReceiverTextTableMapping != null)
      {
        WriteChild(xmlWriter, "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING", SignalToReceiverTextTableMapping);
      }

      if (SystemSignalRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SystemSignalRef).TargetPath))
      {
        WriteChild(xmlWriter, "SYSTEM-SIGNAL-REF", SystemSignalRef);
      }
    }

    /// <summary>
    /// The child must implement IXmlFormat, or the cast throws an InvalidCastException; it writes
    /// its own content inside the named element.
    /// </summary>
    private static void WriteChild(XmlWriter xmlWriter, string elementName, object child)
    {
      xmlWriter.WriteStartElement(elementName, XmlFormatHelpers.ArNamespaceUrl);
      ((IXmlFormat)child).WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
    }

    /// <summary>
    /// Reads the child elements from XML.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each check below accepts an element only if it is the current node, so elements must
      // arrive in the written order; an element out of sequence is not matched by the later
      // checks.
      base.ReadElementsFromXml(xmlReader);

      if (IsElement(xmlReader, "APPLICATION-RECORD-ELEMENT-REF"))
      {
        ((IXmlFormat)ApplicationRecordElementRef).ReadFromXml(xmlReader);
        // Advances the reader to the next node before the next check.
        xmlReader.Read();
      }

      if (IsElement(xmlReader, "COMPLEX-TYPE-MAPPING"))
      {
        // An empty wrapper is skipped with the single Read at the end and sets no mapping.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (IsElement(xmlReader, "SENDER-REC-ARRAY-TYPE-MAPPING"))
          {
            // The create method already stores and parents the new mapping; the mapping then fills
            // itself from the reader.
            ComplexTypeMapping = CreateComplexTypeMappingAsSenderRecArrayTypeMapping();
            ((IXmlFormat)ComplexTypeMapping).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // If both kinds appear in sequence, the record mapping replaces the array mapping read
          // just before it.
          if (IsElement(xmlReader, "SENDER-REC-RECORD-TYPE-MAPPING"))
          {
            ComplexTypeMapping = CreateComplexTypeMappingAsSenderRecRecordTypeMapping();
            ((IXmlFormat)ComplexTypeMapping).ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After the inner mapping, the reader must sit on the wrapper's closing tag; any other
          // node is passed to the shared handler.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPLEX-TYPE-MAPPING")
          {
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPLEX-TYPE-MAPPING");
          }
        }
        // Moves past the wrapper's closing tag, or past the empty element.
        xmlReader.Read();
      }

      if (IsElement(xmlReader, "IMPLEMENTATION-RECORD-ELEMENT-REF"))
      {
        ((IXmlFormat)ImplementationRecordElementRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (IsElement(xmlReader, "SENDER-TO-SIGNAL-TEXT-TABLE-MAPPING"))
      {
        // A new mapping is created and parented before it reads its content, replacing any
        // existing one.
        SenderToSignalTextTableMapping = CreateSenderToSignalTextTableMapping();
        ((IXmlFormat)SenderToSignalTextTableMapping).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (IsElement(xmlReader, "SIGNAL-TO-RECEIVER-TEXT-TABLE-MAPPING"))
      {
        SignalToReceiverTextTableMapping = CreateSignalToReceiverTextTableMapping();
        ((IXmlFormat)SignalToReceiverTextTableMapping).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // SYSTEM-SIGNAL-REF is the last element read; after it, the reader is left on the following
      // node.
      if (IsElement(xmlReader, "SYSTEM-SIGNAL-REF"))
      {
        ((IXmlFormat)SystemSignalRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    /// <summary>
    /// Compares only the local name, not the namespace, and only on element nodes, so end tags and
    /// text never match.
    /// </summary>
    private static bool IsElement(XmlReader xmlReader, string localName)
    {
      return xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == localName;
    }
  }
}
