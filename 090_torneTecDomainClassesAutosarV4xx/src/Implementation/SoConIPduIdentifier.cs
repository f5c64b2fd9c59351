/*
 * Holds one socket-connection PDU identifier: a header id string, three optional values (timeout,
 * collection semantics, collection trigger) each paired with a has-flag, and a lazily created
 * reference to a PDU triggering. The typed properties, the name-based
 * GetPropertyValue/SetPropertyValue pair, the visitor walk and the XML reader and writer all use
 * the same fields, so an optional value counts as present exactly when its flag is true. The XML
 * writer emits child elements in a fixed order, and the reader expects that same order: each
 * reader step consumes its element only when the reader is positioned on it. A shared, lazily
 * built type descriptor supplies the class metadata.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Identification of Pdu content on a socket connection. This Identifier is required in case that multiple Pdus are transmitted over the same socket connection.
  /// </summary>
  public class SoConIPduIdentifier : AutosarReferrableObject, ISoConIPduIdentifier
  {
    #region Fields

    /// <summary>
    /// The id is not required; a null id is left out of the XML.
    /// </summary>
    private string _headerId;

    private Double _pduCollectionPduTimeout;

    /// <summary>
    /// Flag for the timeout; clearing it hides the value from the getter and the XML but keeps the
    /// number in _pduCollectionPduTimeout.
    /// </summary>
    private Boolean _hasPduCollectionPduTimeout;

    private PduCollectionSemanticsEnum _pduCollectionSemantics;

    private Boolean _hasPduCollectionSemantics;

    private PduCollectionTriggerEnum _pduCollectionTrigger;

    private Boolean _hasPduCollectionTrigger;

    /// <summary>
    /// Null until PduTriggeringRef is first read, then holds a reference created with this object
    /// as parent.
    /// </summary>
    private IPduTriggeringObjectRef _pduTriggeringRef;

    /// <summary>
    /// Shared by every instance and built on first access of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors and Destructors

    public SoConIPduIdentifier()
    {
    }

    public SoConIPduIdentifier(IAutosarObjectBase parent) : 
            base(parent)
    {
    }

    public SoConIPduIdentifier(string shortName) : 
            base(shortName)
    {
    }

    #endregion

    #region ISoConIPduIdentifier Members

    public String HeaderId
    {
      get
      {
        return _headerId;
      }

      set
      {
        // A failed check only submits a pattern-constraint message to the validator, with the
        // element path, property name and offending text; the value is stored regardless, so an
        // invalid id stays in the model and is written back out.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "HeaderId", value));
        }

        _headerId = value;
      }
    }

    public Double PduCollectionPduTimeout
    {
      get
      {
        // Reading an unset optional value throws instead of returning 0; test
        // HasPduCollectionPduTimeout first, or use GetPropertyValue, which returns null in that
        // case.
        if (!this.HasPduCollectionPduTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoConIPduIdentifier.PduCollectionPduTimeout' failed. A value must be assigned first.");
        }
        else
        {
          return _pduCollectionPduTimeout;
        }
      }

      set
      {
        _pduCollectionPduTimeout = value;
        // Assigning any value, including 0, marks the timeout as present, so it will be written to
        // XML.
        this.HasPduCollectionPduTimeout = true;
      }
    }

    public Boolean HasPduCollectionPduTimeout
    {
      get
      {
        return _hasPduCollectionPduTimeout;
      }

      set
      {
        // Setting true again without a new assignment exposes the old number, or 0 if none was
        // ever set.
        _hasPduCollectionPduTimeout = value;
      }
    }

    public PduCollectionSemanticsEnum PduCollectionSemantics
    {
      get
      {
        if (!this.HasPduCollectionSemantics)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoConIPduIdentifier.PduCollectionSemantics' failed. A value must be assigned first.");
        }
        else
        {
          return _pduCollectionSemantics;
        }
      }

      set
      {
        _pduCollectionSemantics = value;
        this.HasPduCollectionSemantics = true;
      }
    }

    public Boolean HasPduCollectionSemantics
    {
      get
      {
        return _hasPduCollectionSemantics;
      }

      set
      {
        _hasPduCollectionSemantics = value;
      }
    }

    public PduCollectionTriggerEnum PduCollectionTrigger
    {
      get
      {
        if (!this.HasPduCollectionTrigger)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoConIPduIdentifier.PduCollectionTrigger' failed. A value must be assigned first.");
        }
        else
        {
          return _pduCollectionTrigger;
        }
      }

      set
      {
        _pduCollectionTrigger = value;
        this.HasPduCollectionTrigger = true;
      }
    }

    public Boolean HasPduCollectionTrigger
    {
      get
      {
        return _hasPduCollectionTrigger;
      }

      set
      {
        _hasPduCollectionTrigger = value;
      }
    }

    public IPduTriggeringObjectRef PduTriggeringRef
    {
      get
      {
        // Creates the reference on first access, so this getter never returns null; merely reading
        // it, as AcceptVisitor and WriteElementsAsXml do, creates an empty reference.
        if (_pduTriggeringRef == null)
        {
          _pduTriggeringRef = new PduTriggeringObjectRef(this);
        }

        return _pduTriggeringRef;
      }
    }

    #endregion

    #region IAutosarObject Members

    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      // A deleted object and everything beneath it are skipped by the visitor.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Depth is counted on the visitor, and children are visited only while the raised level
      // stays within MaxLevel. For example, with MaxLevel 1 and this node at level 0, the level
      // becomes 1, so the fragments and the reference are visited; a child that applies the same
      // rule would raise it to 2 and skip its own children.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        // The null test passes every time because the getter creates the reference, so the
        // reference is visited even when it has no target.
        if (this.PduTriggeringRef != null) this.PduTriggeringRef.AcceptVisitor(visitor, "PduTriggeringRef");
      }

      // Restores the level so that siblings visited after this object are judged at the same
      // depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Properties

    /// <summary>
    /// The 'new' modifier hides the base class's static TypeDescriptor; use GetTypeDescriptor on an
    /// instance to get the descriptor of its actual class.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SoConIPduIdentifier));
          _typeDescriptor.XsdName = "SO-CON-I-PDU-IDENTIFIER";
          _typeDescriptor.QualifiedName = "SoConIPduIdentifier";
          _typeDescriptor.Description = "Identification of Pdu content on a socket connection. This Identifier is required in case that multiple Pdus are transmitted over the same socket connection.";
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoConIPduIdentifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are looked up by name in the interface helper's descriptor, so
          // these names must match the ones registered there.
          _typeDescriptor.PropertyDescriptors.Add(ISoConIPduIdentifierHelper.TypeDescriptor.PropertyDescriptors["HeaderId"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoConIPduIdentifierHelper.TypeDescriptor.PropertyDescriptors["PduCollectionPduTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoConIPduIdentifierHelper.TypeDescriptor.PropertyDescriptors["PduCollectionSemantics"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoConIPduIdentifierHelper.TypeDescriptor.PropertyDescriptors["PduCollectionTrigger"]);
          _typeDescriptor.PropertyDescriptors.Add(ISoConIPduIdentifierHelper.TypeDescriptor.PropertyDescriptors["PduTriggeringRef"]);
        }

        return _typeDescriptor;
      }
    }

    #endregion

    #region IAutosarObjectBase Members

    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }

    #endregion

    #region IReferrable Members

    #endregion

    #region IAutosarReferrableObject Members

    #endregion

    #region AutosarObjectBase Members

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles inherited names first; this class's names are tried only when the
      // base reports not found.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;

      if (propertyName == "HeaderId")
      {
        found = true;
        return this.HeaderId;
      }

      if (propertyName == "PduCollectionPduTimeout")
      {
        found = true;
        // Unlike the typed getter, an unset optional value yields null here instead of an
        // exception, and found stays true because the name is known.
        if (this.HasPduCollectionPduTimeout)
        {
          return this.PduCollectionPduTimeout;
        }
        else
        {
          return null;
        }
      }
    
      if (propertyName == "PduCollectionSemantics")
      {
        found = true;
        if (this.HasPduCollectionSemantics)
        {
          return this.PduCollectionSemantics;
        }
        else
        {
          return null;
        }
      }
    
      if (propertyName == "PduCollectionTrigger")
      {
        found = true;
        if (this.HasPduCollectionTrigger)
        {
          return this.PduCollectionTrigger;
        }
        else
        {
          return null;
        }
      }
    
      if (propertyName == "PduTriggeringRef")
      {
        found = true;
        return this.PduTriggeringRef;
      }
    

      // Unknown names report found = false, so callers can tell them apart from a known property
      // whose value is null.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "HeaderId")
      {
        // A non-string value becomes null through the as cast and still passes through the
        // HeaderId setter's validation.
        this.HeaderId = value as string;
        return true;
      }

      if (propertyName == "PduCollectionPduTimeout")
      {
        // Null means unset: only the flag is cleared, and the previous number stays in the field.
        if (value == null)
        {
          this.HasPduCollectionPduTimeout = false;
          return true;
        }
        else
        {
          // This is an unboxing cast, so the value must be a boxed Double; a boxed int or a string
          // throws InvalidCastException.
          this.PduCollectionPduTimeout = (Double) value;
          return true;
        }
      }
    
      if (propertyName == "PduCollectionSemantics")
      {
        if (value == null)
        {
          this.HasPduCollectionSemantics = false;
          return true;
        }
        else
        {
          this.PduCollectionSemantics = (PduCollectionSemanticsEnum) value;
          return true;
        }
      }
    
      if (propertyName == "PduCollectionTrigger")
      {
        if (value == null)
        {
          this.HasPduCollectionTrigger = false;
          return true;
        }
        else
        {
          this.PduCollectionTrigger = (PduCollectionTriggerEnum) value;
          return true;
        }
      }
    
      if (propertyName == "PduTriggeringRef")
      {
        // The reference object itself cannot be replaced by name; change its target through the
        // object returned by PduTriggeringRef.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SoConIPduIdentifier.PduTriggeringRef' is readonly.");
      }
    

      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first clears its own children through DeleteChild(null) and is then flagged
        // deleted, so visitors skip it afterwards.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Short-name fragments are the only children accepted here. A null argument is forwarded
      // too, which is how a parent's DeleteChild(null) reaches this object's fragment collection.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        return;
      }

    

      // Anything else, including the PduTriggeringRef object, is rejected.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region XmlFormat Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first; the order of the elements below is the order
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      // This tests the field, not a flag: a null id is omitted, while an empty string still
      // produces an empty HEADER-ID element.
      if (_headerId != null)
      {
        xmlWriter.WriteStartElement("HEADER-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.HeaderId);
        xmlWriter.WriteEndElement();
      }
    
      if (this.HasPduCollectionPduTimeout)
      {
        xmlWriter.WriteStartElement("PDU-COLLECTION-PDU-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.PduCollectionPduTimeout));
        xmlWriter.WriteEndElement();
      }
    
      if (this.HasPduCollectionSemantics)
      {
        xmlWriter.WriteStartElement("PDU-COLLECTION-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens; ReadElementsFromXml
        // reverses this with Replace("-", "_").
        xmlWriter.WriteString(this.PduCollectionSemantics.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    
      if (this.HasPduCollectionTrigger)
      {
        xmlWriter.WriteStartElement("PDU-COLLECTION-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
        // The trigger is written with the enum name unchanged and read back without any
        // replacement, so both directions match.
        xmlWriter.WriteString(this.PduCollectionTrigger.ToString());
        xmlWriter.WriteEndElement();
      }
    
      // The reference is written only when it names a target; because the getter creates an empty
      // reference when none exists, TargetPath is what decides.
      if (this.PduTriggeringRef != null && !string.IsNullOrEmpty(this.PduTriggeringRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PDU-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.PduTriggeringRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below acts only if the reader sits on its element after the base has consumed
      // its own elements, so an element out of this order is not picked up here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEADER-ID")
      {
        // For an empty element nothing is assigned and the value stays as before. For a non-empty
        // one, Read moves onto the text, and ReadContentAsString consumes it and stops on the end
        // tag.
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-ID");
          this.HeaderId = xmlReader.ReadContentAsString();
        }

        // Moves past the end tag, or past the empty element, so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
       if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-PDU-TIMEOUT")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-PDU-TIMEOUT");
          // ReadContentAsDouble follows XML number rules, so text such as 1,5 makes it throw
          // instead of being stored.
          this.PduCollectionPduTimeout = xmlReader.ReadContentAsDouble();
        }

        xmlReader.Read();
      }
     
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-SEMANTICS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-SEMANTICS");
          PduCollectionSemanticsEnum value;
          // Hyphens are turned back into underscores before parsing; if parsing fails, the
          // property is not assigned and its flag stays as it was.
          if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "PduCollectionSemantics"))
          {
            this.PduCollectionSemantics = value;
          }
        }

        xmlReader.Read();
      }
     
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-TRIGGER")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-TRIGGER");
          PduCollectionTriggerEnum value;
          // No character replacement here, which mirrors the writer.
          if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "PduCollectionTrigger"))
          {
            this.PduCollectionTrigger = value;
          }
        }

        xmlReader.Read();
      }
     
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF")
      {
        // The reference parses this element itself; the reader is then advanced once more to reach
        // the next sibling.
        this.PduTriggeringRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
     
    }

    
    #endregion
  }
}
