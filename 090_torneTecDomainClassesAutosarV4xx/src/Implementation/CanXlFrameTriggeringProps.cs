using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This is the default implementation of the interface ICanXlFrameTriggeringProps. Check there for more information.
  /// </summary>
  public class CanXlFrameTriggeringProps : AutosarObject, ICanXlFrameTriggeringProps
  {
    /// <summary>
    /// 
    /// </summary>
    public CanXlFrameTriggeringProps()
    {
    }

    /// <summary>
    /// 
    /// </summary>
    public CanXlFrameTriggeringProps(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Stored as a string so the exact text from the document round-trips; the value is checked
    /// against positive-integer facets but not converted.
    /// </summary>
    string _acceptanceField;
    /// Acceptance field of the CAN XL data frame.  This element is an option and shall only be configured, if the specific CAN XL specifics are supported.
    public string AcceptanceField
    {
      get
      {
        return _acceptanceField;
      }
      set
      {
        // A failed check only submits a validation message; the value is still stored below, so
        // invalid text is kept and written back out.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          // The message path comes from the nearest referrable ancestor; without one it is just
          // "/.../".
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
              "AcceptanceField",
              value,
              null));
        }
        _acceptanceField = value;
      }
    }

    string _priorityId;
    /// Priority Identifier of a CAN XL data frame.  This element is an option and shall only be configured, if the specific CAN XL specifics are supported.
    public string PriorityId
    {
      get
      {
        return _priorityId;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
              "PriorityId",
              value,
              null));
        }
        _priorityId = value;
      }
    }

    string _sduType;
    /// SDU Type for the CAN XL data frame.  This element is an option and shall only be configured, if the specific CAN XL specifics are supported.
    public string SduType
    {
      get
      {
        return _sduType;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
              "SduType",
              value,
              null));
        }
        _sduType = value;
      }
    }

    string _vcid;
    /// VCID for the CAN XL data frame.  This element is an option and shall only be configured, if the specific CAN XL specifics are supported.
    public string Vcid
    {
      get
      {
        return _vcid;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
              FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
              "Vcid",
              value,
              null));
        }
        _vcid = value;
      }
    }

    /// <summary>
    /// No child elements are visited because all properties of this class are plain strings.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // This element has been logically deleted. It should not be visited.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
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
          // Built lazily on first access and then cached in a static field; the check and
          // assignment are not synchronized across threads.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CanXlFrameTriggeringProps));
          _typeDescriptor.XsdName = "CAN-XL-FRAME-TRIGGERING-PROPS";
          _typeDescriptor.QualifiedName = "CanXlFrameTriggeringProps";
          _typeDescriptor.Description = "This element indicates the frame being CAN XL and contains further CAN XL specific attributes.";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanXlFrameTriggeringPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ICanXlFrameTriggeringPropsHelper.TypeDescriptor.PropertyDescriptors["AcceptanceField"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanXlFrameTriggeringPropsHelper.TypeDescriptor.PropertyDescriptors["PriorityId"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanXlFrameTriggeringPropsHelper.TypeDescriptor.PropertyDescriptors["SduType"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanXlFrameTriggeringPropsHelper.TypeDescriptor.PropertyDescriptors["Vcid"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first, so a base property with the same name wins over the cases
    /// below.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // load properties from base class
      object baseResult = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return baseResult;

      switch (propertyName)
      {
        case "AcceptanceField":
          {
            found = true;
            return this.AcceptanceField;
          }
        case "PriorityId":
          {
            found = true;
            return this.PriorityId;
          }
        case "SduType":
          {
            found = true;
            return this.SduType;
          }
        case "Vcid":
          {
            found = true;
            return this.Vcid;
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
        case "AcceptanceField":
          {
            // A value that is not a string becomes null, which clears the property and removes its
            // element from the XML output.
            this.AcceptanceField = value as string;
            return true;
          }
        case "PriorityId":
          {
            this.PriorityId = value as string;
            return true;
          }
        case "SduType":
          {
            this.SduType = value as string;
            return true;
          }
        case "Vcid":
          {
            this.Vcid = value as string;
            return true;
          }
      }
      // The property has not been set
      return false;
    }

    /// <summary>
    /// Elements are written in a fixed order that ReadElementsFromXml expects; a null field omits
    /// its element.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Call base class implementation 
      base.WriteElementsAsXml(xmlWriter);

      if (this._acceptanceField != null)
      {
        xmlWriter.WriteStartElement("ACCEPTANCE-FIELD", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.AcceptanceField);
        xmlWriter.WriteEndElement();
      }
      if (this._priorityId != null)
      {
        xmlWriter.WriteStartElement("PRIORITY-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.PriorityId);
        xmlWriter.WriteEndElement();
      }
      if (this._sduType != null)
      {
        xmlWriter.WriteStartElement("SDU-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SduType);
        xmlWriter.WriteEndElement();
      }
      if (this._vcid != null)
      {
        xmlWriter.WriteStartElement("VCID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Vcid);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each element is optional but must appear in this order; one out of order is not consumed
    /// here and stays with the reader for the caller.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Call base class implementation 
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ACCEPTANCE-FIELD"))
      {
        // An empty element leaves the property unchanged; in either case the reader moves past the
        // element below.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the content is a text node, reporting to this object otherwise, before the
          // content is read.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCEPTANCE-FIELD");
          this.AcceptanceField = xmlReader.ReadContentAsString();
        }
        // Steps past the end tag, or past the empty element, so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PRIORITY-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY-ID");
          this.PriorityId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SDU-TYPE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SDU-TYPE");
          this.SduType = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VCID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "VCID");
          this.Vcid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
