using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This is the default implementation of the interface ICanXlNmNodeProps. Check there for more information.
  /// </summary>
  public class CanXlNmNodeProps : AutosarObject, ICanXlNmNodeProps
  {
    /// <summary>
    /// 
    /// </summary>
    public CanXlNmNodeProps()
    {
    }

    /// <summary>
    /// 
    /// </summary>
    public CanXlNmNodeProps(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Stored as text; the positive-integer check below only reports problems and never rejects the
    /// value.
    /// </summary>
    string _canNmTxCanId;
    /// <summary>
    /// This element describes the TxCanId used for CanNm transmissions of this ECU.
    /// </summary>
    public string CanNmTxCanId
    {
      get
      {
        return _canNmTxCanId;
      }
      set
      {
        // A failed check only submits a validation message; the value is still stored below.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
              "CanNmTxCanId",
              value,
              null));
        }
        _canNmTxCanId = value;
      }
    }

    IRxIdentifierRange _rxIdentifierRange;
    /// <summary>
    /// This element describes an identifier range per NM cluster and NM variant.  It is used only in case of Extended Encapsulation. All ECUs transmitting on a particular NM cluster and variant collaborate to make sure that their CAN IDs belong to a single range  that doesn't overlap with any other range. This means that the CAN IDs of the ECUs indicate which NM cluster/variant is addressed. In this context, the ECU gets its relative CAN ID just by removing the range prefix.
    /// </summary>
    public IRxIdentifierRange RxIdentifierRange
    {
      get
      {
        return _rxIdentifierRange;
      }
      set
      {
        // The new child is adopted by setting its parent; a replaced child keeps its old parent
        // reference.
        _rxIdentifierRange = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    string _rxMask;
    /// <summary>
    /// Defines the mask of RxIdentifierRange in extended encapsulation.
    /// </summary>
    public string RxMask
    {
      get
      {
        return _rxMask;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
              "RxMask",
              value,
              null));
        }
        _rxMask = value;
      }
    }

    /// <summary>
    /// Creates an instance of the IRxIdentifierRange interface.
    /// </summary>
    public IRxIdentifierRange CreateRxIdentifierRange()
    {
      // Goes through the property setter so the created range gets this object as its parent.
      this.RxIdentifierRange = V4xxMain.Factory.CreateRxIdentifierRange();
      return this.RxIdentifierRange;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // This element has been logically deleted. It should not be visited.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // The depth is raised before children are visited and lowered afterwards, so MaxLevel limits
      // how deep the traversal goes.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.RxIdentifierRange != null)
          ((IAutosarObjectBase)this.RxIdentifierRange).AcceptVisitor(visitor, "RxIdentifierRange");
      }
      visitor.CurrentLevel--;
    }

    static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Returns the type descriptior of this AUTOSAR element type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CanXlNmNodeProps));
          _typeDescriptor.XsdName = "CAN-XL-NM-NODE-PROPS";
          _typeDescriptor.QualifiedName = "CanXlNmNodeProps";
          _typeDescriptor.Description = "Definition of CAN attributes in the context of CanXL usage on the adaptive platform.";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanXlNmNodePropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICanXlNmNodePropsHelper.TypeDescriptor.PropertyDescriptors["CanNmTxCanId"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanXlNmNodePropsHelper.TypeDescriptor.PropertyDescriptors["RxIdentifierRange"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanXlNmNodePropsHelper.TypeDescriptor.PropertyDescriptors["RxMask"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // load properties from base class
      object baseResult = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return baseResult;

      switch (propertyName)
      {
        case "CanNmTxCanId":
          {
            found = true;
            return this.CanNmTxCanId;
          }
        case "RxIdentifierRange":
          {
            found = true;
            return this.RxIdentifierRange;
          }
        case "RxMask":
          {
            found = true;
            return this.RxMask;
          }
      }

      // The property has not been found
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // set properties from base class. Returns true if the property has been set.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      // if the property hasn't been set within the base class, it is handled within this class.
      switch (propertyName)
      {
        case "CanNmTxCanId":
          {
            this.CanNmTxCanId = value as string;
            return true;
          }
        case "RxIdentifierRange":
          {
            // A value that is not an IRxIdentifierRange clears the child, because the cast yields
            // null.
            this.RxIdentifierRange = value as IRxIdentifierRange;
            return true;
          }
        case "RxMask":
          {
            this.RxMask = value as string;
            return true;
          }
      }
      // The property has not been set
      return false;
    }

    /// <summary>
    /// Passing null clears the child range without marking anything deleted; passing any object
    /// other than the current range throws.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      //No lower bound for this element.

      if (objectToBeDeleted != null)
      {
        // Descendants are cleared first, then the object is flagged so visitors skip it.
        objectToBeDeleted.DeleteChild(null);
        // A foreign object is still cascaded and flagged before the exception below reports it as
        // not being a child.
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null || this.RxIdentifierRange == objectToBeDeleted)
      {
        this.RxIdentifierRange = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// The order CAN-NM-TX-CAN-ID, RX-IDENTIFIER-RANGE, RX-MASK must match the sequence
    /// ReadElementsFromXml expects.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Call base class implementation 
      base.WriteElementsAsXml(xmlWriter);

      if (this._canNmTxCanId != null)
      {
        xmlWriter.WriteStartElement("CAN-NM-TX-CAN-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.CanNmTxCanId);
        xmlWriter.WriteEndElement();
      }
      // The child writes its own content between the wrapper tags written here.
      if (this.RxIdentifierRange != null)
      {
        xmlWriter.WriteStartElement("RX-IDENTIFIER-RANGE", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.RxIdentifierRange).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this._rxMask != null)
      {
        xmlWriter.WriteStartElement("RX-MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.RxMask);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Call base class implementation 
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-NM-TX-CAN-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CAN-NM-TX-CAN-ID");
          this.CanNmTxCanId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "RX-IDENTIFIER-RANGE"))
      {
        // CreateRxIdentifierRange already sets the property, so this assignment only repeats it;
        // any previous range is replaced.
        this.RxIdentifierRange = CreateRxIdentifierRange();
        ((IXmlFormat)this.RxIdentifierRange).ReadFromXml(xmlReader);
        // Moves past the wrapper's end tag after the child has read its own content.
        xmlReader.Read();
      }
      // RX-MASK is only recognized after the earlier elements; if it appears before them it is not
      // read here.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "RX-MASK"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RX-MASK");
          this.RxMask = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
