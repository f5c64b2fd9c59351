using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

#region Usings
#endregion

#pragma warning disable 109, 660, 661

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Optional definition of a CanId range to reduce the effort of specifying every
  /// possible FrameTriggering within the defined Id range during reception. All frames received
  /// within a range are mapped to the same Pdu that is passed to a upper layer module (e.g. Nm,
  /// CDD, PduR).
  /// </summary>
  public partial class RxIdentifierRange : AutosarObject, IRxIdentifierRange
  {
    #region Member Variables

    private string _lowerCanId;
    private string _upperCanId;
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the torneTec.DomainClasses.Autosar.V4xx.Implementation.RxIdentifierRange class.
    /// </summary>
    public RxIdentifierRange()
    {
    }
      
    /// <summary>
    /// Initializes a new instance of the torneTec.DomainClasses.Autosar.V4xx.Implementation.RxIdentifierRange class.
    /// </summary>
    ///<param name="parent">Reference to the parent.</param>
    public RxIdentifierRange(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Smallest CanId of the Range.
    /// </summary>
    public string LowerCanId
    {
      get
      {
        return _lowerCanId;
      }
      set
      {
        // A null or non-integer value is only reported; it is still stored. The value is not
        // compared with UpperCanId, so a lower bound above the upper one is accepted.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          // The range has no element path of its own. Without a referrable ancestor the path is
          // just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LowerCanId", value));
        }
        _lowerCanId = value;
      }
    }

    /// <summary>
    /// Largest CanId of the Range.
    /// </summary>
    public string UpperCanId
    {
      get
      {
        return _upperCanId;
      }
      set
      {
        // Same reporting rule as LowerCanId: the value is stored even when it fails the check.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperCanId", value));
        }
        _upperCanId = value;
      }
    }

    #endregion


    #region Operations

    /// <summary>
    /// Connects the given visitor.
    /// </summary>
    /// <param name="visitor">Object of the visitor.</param>
    /// <param name="role">Special information about the calling object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      { // only visit valid objects
        return;
      }

      // The range has no child objects, so the visit depth is neither raised nor lowered.
      visitor.Visit(this, role);
    }

    #endregion

    #region Type Descriptor

    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RxIdentifierRange));
          _typeDescriptor.XsdName = "RX-IDENTIFIER-RANGE";
          _typeDescriptor.QualifiedName = "RxIdentifierRange";
          _typeDescriptor.Description = "Optional definition of a CanId range to reduce the effort of specifying every possible FrameTriggering within the defined Id range during reception. All frames received within a range are mapped to the same Pdu that is passed to a upper layer module (e.g. Nm, CDD, PduR).";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRxIdentifierRangeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IRxIdentifierRangeHelper.TypeDescriptor.PropertyDescriptors["LowerCanId"]);
          _typeDescriptor.PropertyDescriptors.Add(IRxIdentifierRangeHelper.TypeDescriptor.PropertyDescriptors["UpperCanId"]);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Property Service Methods

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "LowerCanId")
      {
        found = true;
        return LowerCanId;
      }
      if (propertyName == "UpperCanId")
      {
        found = true;
        return UpperCanId;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "LowerCanId")
      {
        // A non-string value is cast to null and clears the bound.
        this.LowerCanId = value as string;
        return true;
      }
      if (propertyName == "UpperCanId")
      {
        this.UpperCanId = value as string;
        return true;
      }
      return false;
    }

    #endregion

    #region Serialization

    /// <summary>
    /// Writes the elements of this object as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML Writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // write contents of base class(es)
      base.WriteElementsAsXml(xmlWriter);

      // write own elements
      if (_lowerCanId != null)
      {
        // LOWER-CAN-ID is written before UPPER-CAN-ID because the reader accepts them only in that
        // order.
        xmlWriter.WriteStartElement("LOWER-CAN-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LowerCanId);
        xmlWriter.WriteEndElement();
      }
      if (_upperCanId != null)
      {
        xmlWriter.WriteStartElement("UPPER-CAN-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UpperCanId);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of this object from XML.
    /// </summary>
    /// <param name="xmlReader">The XML Reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // read contents of base class(es)
      base.ReadElementsFromXml(xmlReader);

      // read own elements
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-CAN-ID"))
      {
        // An empty element leaves the previous value in place instead of storing an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-CAN-ID");
          LowerCanId = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or the empty element, so the upper-bound check sees the next
        // sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-CAN-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-CAN-ID");
          UpperCanId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

    #endregion


  } // class
} // namespace
