/*
 * Models a network-management PDU as an AUTOSAR identifiable object. It holds text-valued
 * settings, an optional variation point and a collection of signal-to-PDU mappings that is created
 * on first use. The setters run facet checks on the text and report failures to the foundation
 * validator, but keep the value anyway. Name lookup, visitor traversal, property access by name,
 * child deletion, XML writing and XML reading each handle the base-class members first or
 * alongside, then this class's own members in one fixed order. The XML reader expects the child
 * elements in the same order in which the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// The type descriptor, indexer, visitor, property accessors, DeleteChild and both XML methods
  /// each list the same own members. A new property has to be added to every one of them to be
  /// found by name, traversed, deleted and round-tripped.
  /// </summary>
  public class NmPdu : AutosarIdentifiableObject, INmPdu
  {
    #region Construction and Destruction
    /// <summary>
    /// Initializes a new instance of the <see cref="NmPdu"/> class.
    /// </summary>
    public NmPdu()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NmPdu"/> class with a parent.
    /// </summary>
    /// <param name="parent">The parent of the object.</param>
    public NmPdu(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NmPdu"/> class with a short name.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    public NmPdu(string shortName)
      : base(shortName)
    {
    }
    #endregion // Construction and Destruction

    #region INmPdu members

    #region Implementation of IVariationPoint
    /// <summary>
    /// Optional single child. Null means there is no variation point, and every member below checks
    /// for null before using it.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <inheritdoc />
    public IVariationPoint VariationPoint
    {
      get { return this._variationPoint; }
      set
      {
        this._variationPoint = value;
        if (value != null)
        {
          // The assigned object is adopted with this PDU as its parent. Assigning null only clears
          // the field and leaves the previous object's parent unchanged.
          value.ParentElement = this;
        }
      }
    }
    #endregion // Implementation of IVariationPoint

    #region Implementation of IPdu
    /// <summary>
    /// Kept as raw text rather than a bool, so whatever was read or assigned is stored as given and
    /// written back as-is. Null means the element is absent from the XML.
    /// </summary>
    private string _hasDynamicLength;

    /// <inheritdoc />
    public string HasDynamicLength
    {
      get { return this._hasDynamicLength; }
      set
      {
        // A failed check only submits a pattern-constraint message to the validator. The value is
        // still stored on the next step, so invalid text stays in the model and is written out
        // again.
        if (!value.CheckBooleanFacets())
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, /*HasDynamicLength*/ "HasDynamicLength", value, null));
        }

        this._hasDynamicLength = value;
      }
    }

    private string _length;

    /// <inheritdoc />
    public string Length
    {
      get { return this._length; }
      set
      {
        if (!value.CheckUnlimitedIntegerFacets())
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, /*Length*/ "Length", value, null));
        }

        this._length = value;
      }
    }

    private string _metaDataLength;

    /// <inheritdoc />
    public string MetaDataLength
    {
      get { return this._metaDataLength; }
      set
      {
        // Checked with the positive-integer facet, whereas Length uses the unlimited-integer
        // check. In both cases the setter itself does not reject the value.
        if (!value.CheckPositiveIntegerFacets())
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, /*MetaDataLength*/ "MetaDataLength", value, null));
        }

        this._metaDataLength = value;
      }
    }
    #endregion // Implementation of IPdu

    private IISignalToIPduMappingCollection _iSignalToIPduMappings;

    /// <inheritdoc />
    public IISignalToIPduMappingCollection ISignalToIPduMappings
    {
      get
      {
        if (this._iSignalToIPduMappings == null)
        {
          // Created on the first read of the property, with this PDU as its parent, so the getter
          // never returns null. Count can therefore be read below without a null check, but
          // reading it creates an empty collection.
          this._iSignalToIPduMappings = new ISignalToIPduMappingCollection(this);
        }
        return this._iSignalToIPduMappings;
      }
    }

    private string _nmDataInformation;

    /// <inheritdoc />
    public string NmDataInformation
    {
      get { return this._nmDataInformation; }
      set
      {
        if (!value.CheckBooleanFacets())
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, /*NmDataInformation*/ "NmDataInformation", value, null));
        }

        this._nmDataInformation = value;
      }
    }

    private string _nmVoteInformation;

    /// <inheritdoc />
    public string NmVoteInformation
    {
      get { return this._nmVoteInformation; }
      set
      {
        if (!value.CheckBooleanFacets())
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, /*NmVoteInformation*/ "NmVoteInformation", value, null));
        }

        this._nmVoteInformation = value;
      }
    }

    private string _unusedBitPattern;

    /// <inheritdoc />
    public string UnusedBitPattern
    {
      get { return this._unusedBitPattern; }
      set
      {
        if (!value.CheckIntegerFacets())
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, /*UnusedBitPattern*/ "UnusedBitPattern", value, null));
        }

        this._unusedBitPattern = value;
      }
    }

    #endregion // INmPdu members

    #region IAutosarObjectBase Members

    /// <inheritdoc />
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the children in a fixed order and returns the first object whose short name
        // matches. For example, a name present in both the mappings and the annotations resolves
        // to the mapping. Short-name fragments and the long name are not searched, and null is
        // returned when nothing matches.
        IAutosarReferrableObject result;

        // zero-m:
        result = this.ISignalToIPduMappings[shortName];
        if (result != null)
        {
          return result;
        }

        // zero-1:
        if (this.Desc != null)
        {
          result = this.Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }

        // zero-1:
        if (this.AdminData != null)
        {
          result = this.AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }

        // zero-1:
        if (this.Introduction != null)
        {
          result = this.Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }

        // zero-m:
        result = this.Annotations[shortName];
        if (result != null)
        {
          return result;
        }

        // zero-1:
        if (this.VariationPoint != null)
        {
          result = this.VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }

        return null;
      }
    }

    #endregion // IAutosarObjectBase Members

    /// <summary>
    /// Creates a new object of type <see cref="IVariationPoint"/> and sets the <see cref="VariationPoint"/> property to this object.
    /// </summary>
    /// <returns>The new <see cref="IVariationPoint"/> object.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter, so the new variation point replaces any existing one and
      // gets this PDU as its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #region Visitor pattern
    /// <inheritdoc />
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped entirely, and the visitor sees neither it nor its children.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Children are visited one level deeper than this object, and each child is visited only
      // while that raised level stays within MaxLevel. Example: with CurrentLevel 0 and MaxLevel
      // 0, the PDU is visited, the level becomes 1, every check fails and only the PDU is seen.
      // With MaxLevel 1, its direct children are visited too.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Collections are visited only when non-empty and single children only when set. Each call
        // passes the property name as the role, so the visitor can tell the children apart.
        if (this.ShortNameFragments.Count > 0)
        {
          ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, role: "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
        {
          ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, role: "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, role: "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, role: "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, role: "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, role: "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, role: "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ISignalToIPduMappings.Count > 0)
        {
          ((IAutosarObjectBase)this.ISignalToIPduMappings).AcceptVisitor(visitor, role: "ISignalToIPduMappings");
        }
      }
      // Restores the level the caller had, so the caller's remaining children are checked against
      // the same depth as before.
      visitor.CurrentLevel--;
    }
    #endregion // Visitor pattern

    #region Type descriptor

    /// <summary>
    /// Shared by all instances. It is built on the first access to TypeDescriptor and reused
    /// afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Ties the class to its XML element name and base descriptor. The property descriptors
          // are taken from the interface helper descriptors rather than built here, and they list
          // the same eight properties that GetPropertyValue and SetPropertyValue handle.
          _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NmPdu));
          _typeDescriptor.XsdName = "NM-PDU";
          _typeDescriptor.QualifiedName = "NmPdu";
          _typeDescriptor.Description = "Network Management Pdu";
          _typeDescriptor.RecommendedPackage = "Pdus";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
          _typeDescriptor.PropertyDescriptors.Add(INmPduHelper.TypeDescriptor.PropertyDescriptors["ISignalToIPduMappings"]);
          _typeDescriptor.PropertyDescriptors.Add(INmPduHelper.TypeDescriptor.PropertyDescriptors["NmDataInformation"]);
          _typeDescriptor.PropertyDescriptors.Add(INmPduHelper.TypeDescriptor.PropertyDescriptors["NmVoteInformation"]);
          _typeDescriptor.PropertyDescriptors.Add(INmPduHelper.TypeDescriptor.PropertyDescriptors["UnusedBitPattern"]);
        }
        return _typeDescriptor;
      }
    }

    /// <inheritdoc />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Every instance returns the one static descriptor, so all NmPdu objects report identical
      // metadata.
      return NmPdu.TypeDescriptor;
    }
    #endregion // Type descriptor

    /// <inheritdoc />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance. Only when it reports not found are this class's
      // names compared, ordinally and case-sensitively, so "Length" is found but "length" is not.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      else if (string.Compare(propertyName, "VariationPoint", StringComparison.Ordinal) == 0)
      {
        found = true;
        return VariationPoint;
      }
      else if (string.Compare(propertyName, "HasDynamicLength", StringComparison.Ordinal) == 0)
      {
        found = true;
        return HasDynamicLength;
      }
      else if (string.Compare(propertyName, "Length", StringComparison.Ordinal) == 0)
      {
        found = true;
        return Length;
      }
      else if (string.Compare(propertyName, "MetaDataLength", StringComparison.Ordinal) == 0)
      {
        found = true;
        return MetaDataLength;
      }
      else if (string.Compare(propertyName, "ISignalToIPduMappings", StringComparison.Ordinal) == 0)
      {
        found = true;
        return ISignalToIPduMappings;
      }
      else if (string.Compare(propertyName, "NmDataInformation", StringComparison.Ordinal) == 0)
      {
        found = true;
        return NmDataInformation;
      }
      else if (string.Compare(propertyName, "NmVoteInformation", StringComparison.Ordinal) == 0)
      {
        found = true;
        return NmVoteInformation;
      }
      else if (string.Compare(propertyName, "UnusedBitPattern", StringComparison.Ordinal) == 0)
      {
        found = true;
        return UnusedBitPattern;
      }
      else
      {
        // An unknown name sets found to false and returns null. Callers must use found, not the
        // null result, to tell a missing property from an unset one.
        found = false;
        return null;
      }
    }

    /// <inheritdoc />
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // As with reading, the base class handles its own names first, and a true result ends the
      // call.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (string.Compare(propertyName, "VariationPoint", StringComparison.Ordinal) == 0)
      {
        // The as casts turn a value of the wrong type into null, which is then assigned, and the
        // call still returns true.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      else if (string.Compare(propertyName, "HasDynamicLength", StringComparison.Ordinal) == 0)
      {
        HasDynamicLength = value as string;
        return true;
      }
      else if (string.Compare(propertyName, "Length", StringComparison.Ordinal) == 0)
      {
        Length = value as string;
        return true;
      }
      else if (string.Compare(propertyName, "MetaDataLength", StringComparison.Ordinal) == 0)
      {
        MetaDataLength = value as string;
        return true;
      }
      else if (string.Compare(propertyName, "ISignalToIPduMappings", StringComparison.Ordinal) == 0)
      {
        // Replaces rather than merges: the current mappings are cleared and every item of the
        // given sequence is then added in order.
        ISignalToIPduMappings.Clear();
        foreach (var item in value as IEnumerable<IISignalToIPduMapping>)
        {
          ISignalToIPduMappings.Add(item);
        }
        return true;
      }
      else if (string.Compare(propertyName, "NmDataInformation", StringComparison.Ordinal) == 0)
      {
        NmDataInformation = value as string;
        return true;
      }
      else if (string.Compare(propertyName, "NmVoteInformation", StringComparison.Ordinal) == 0)
      {
        NmVoteInformation = value as string;
        return true;
      }
      else if (string.Compare(propertyName, "UnusedBitPattern", StringComparison.Ordinal) == 0)
      {
        UnusedBitPattern = value as string;
        return true;
      }
      // False means neither the base class nor this class recognised the name.
      return false;
    }

    /// <inheritdoc />
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A specific child is first emptied recursively, by passing null to its own DeleteChild, and
      // flagged deleted before it is looked up here. So even a child that then turns out not to
      // belong to this PDU has already been emptied and marked.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || this.ISignalToIPduMappings.Contains(objectToBeDeleted as IISignalToIPduMapping))
      {
        this.ISignalToIPduMappings.DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Reached only with a non-null object that matched none of the children, because every
        // earlier branch returns as soon as it handles a match.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #region XML format
    /// <inheritdoc />
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its elements first. This class then appends its own in the fixed
      // order that ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A scalar element is written whenever its backing field is non-null, so an empty string
      // still produces an element while null omits it.
      if (this._hasDynamicLength != null)
      {
        xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.HasDynamicLength);
        xmlWriter.WriteEndElement();
      }
      if (this._length != null)
      {
        xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Length);
        xmlWriter.WriteEndElement();
      }
      if (this._metaDataLength != null)
      {
        xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MetaDataLength);
        xmlWriter.WriteEndElement();
      }
      // Mappings are nested inside a plural wrapper element, with one singular element per item in
      // collection order. An empty collection writes no wrapper at all.
      if (this.ISignalToIPduMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("I-SIGNAL-TO-I-PDU-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var childElement in this.ISignalToIPduMappings)
        {
          xmlWriter.WriteStartElement("I-SIGNAL-TO-I-PDU-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
          ((ISignalToIPduMapping)childElement).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this._nmDataInformation != null)
      {
        xmlWriter.WriteStartElement("NM-DATA-INFORMATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.NmDataInformation);
        xmlWriter.WriteEndElement();
      }
      if (this._nmVoteInformation != null)
      {
        xmlWriter.WriteStartElement("NM-VOTE-INFORMATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.NmVoteInformation);
        xmlWriter.WriteEndElement();
      }
      if (this._unusedBitPattern != null)
      {
        xmlWriter.WriteStartElement("UNUSED-BIT-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.UnusedBitPattern);
        xmlWriter.WriteEndElement();
      }
    }

    /// <inheritdoc />
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each own element is optional and is tested only once, in the writer's order. An element
      // that appears out of order is not consumed here and stays at the reader's position for the
      // caller.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property, so the new object has its parent
        // before it reads its own content.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // For a non-empty scalar element, the reader steps onto the text node, which CheckTextNode
      // checks, and ReadContentAsString consumes the text and leaves the reader on the end tag.
      // The final Read moves past that end tag, or past a self-closing tag, in which case the
      // property is left unchanged.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HAS-DYNAMIC-LENGTH"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
          // The assignment goes through the setter, so a facet failure in the file is reported to
          // the validator while the text is still kept.
          this.HasDynamicLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LENGTH"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
          this.Length = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "META-DATA-LENGTH"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
          this.MetaDataLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-SIGNAL-TO-I-PDU-MAPPINGS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the wrapper's end tag. Each mapping element becomes a new item from
          // AddNew, which reads its own element, and the reader then steps past it. Any other node
          // is passed to HandleUnexpectedXmlNode.
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-SIGNAL-TO-I-PDU-MAPPING"))
            {
              var createdObject = (IXmlFormat)this.ISignalToIPduMappings.AddNew(null);
              createdObject.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "I-SIGNAL-TO-I-PDU-MAPPINGS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-SIGNAL-TO-I-PDU-MAPPINGS");
            }
          }
        }
        // Leaves the wrapper: it moves past the end tag reached by the loop's break, or past a
        // self-closing wrapper that held no mappings.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-DATA-INFORMATION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-DATA-INFORMATION");
          this.NmDataInformation = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-VOTE-INFORMATION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-VOTE-INFORMATION");
          this.NmVoteInformation = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UNUSED-BIT-PATTERN"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UNUSED-BIT-PATTERN");
          this.UnusedBitPattern = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion // XML format
  }
}
