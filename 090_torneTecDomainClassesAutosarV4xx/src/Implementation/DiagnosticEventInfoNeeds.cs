using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the needs of a software-component interested to get information regarding specific DTCs.
  /// </summary>
  public class DiagnosticEventInfoNeeds : AutosarIdentifiableObject, IDiagnosticEventInfoNeeds
  {
    private IList<DiagnosticAudienceEnum> _audiences;
    private string _diagRequirement;
    private string _securityAccessLevel;
    private DtcKindEnum _dtcKind;
    private bool _hasDtcKind;
    private string _dtcNumber;
    private string _obdDtcNumber;
    private string _udsDtcNumber;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public DiagnosticEventInfoNeeds()
    {}

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object of this instance.</param>
    public DiagnosticEventInfoNeeds(IAutosarObjectBase parent)
      : base(parent)
    {}

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">Shortname of this instance.</param>
    public DiagnosticEventInfoNeeds(string shortName)
      : base(shortName)
    {}

    #region Implementation of IDiagnosticCapabilityElement

    /// <summary>
    /// Diagnostic audiences addressed by this element.
    /// </summary>
    public IList<DiagnosticAudienceEnum> Audiences
    {
      // The list is created lazily, so this getter never returns null and callers may add items to
      // it directly.
      get{ if (_audiences == null)
           { _audiences = new List<DiagnosticAudienceEnum>();}
           return _audiences;}
    }

    /// <summary>
    /// Optional reference to a requirement managed outside the scope of AUTOSAR which is
    /// addressed by this element.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
       MessageId = "byte",
       Justification = "Spelling is according to the AUTOSAR standard.")]
    public string DiagRequirement
    {
      get{ return _diagRequirement;}
      set
      {
        // The value is stored even when the pattern check fails. The failure is only reported to
        // the validator, so invalid input never blocks the assignment.
        if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DiagRequirement", value, null));
        }
        _diagRequirement = value;
      }
    }

    /// <summary>
    /// Optional reference to a general access level defined achievable by SW-COMPONENTs.
    /// Used to provide information which protocol has which security level activated
    /// which is needed to read or write the DID using symbolic name.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
       MessageId = "byte",
       Justification = "Spelling is according to the AUTOSAR standard.")]
    public string SecurityAccessLevel
    {
      get{ return _securityAccessLevel;}
      set
      {
        // As with DiagRequirement, a value that fails the positive-integer check is still kept
        // after the validator message is submitted.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SecurityAccessLevel", value, null));
        }
        _securityAccessLevel = value;
      }
    }

    #endregion // IDiagnosticCapabilityElement implementation

    #region Implementation of IDiagnosticEventInfoNeeds

    /// <summary>
    /// Optional declaration of the needed diagnostic kind. 
    /// </summary>
    public DtcKindEnum DtcKind
    {
      // An unset optional value is signalled by an exception, not by a default value. Callers must
      // check HasDtcKind first, as GetPropertyValue and WriteElementsAsXml do.
      get{ if (!HasDtcKind)
           { throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEventInfoNeeds.DtcKind' failed. A value must be assigned first.");}
           return _dtcKind;}
      // Assigning any value, including the enum's default, marks the property as set.
      set{ _dtcKind = value; HasDtcKind = true;}
    }

    /// <summary>
    /// Checks whether a value is assigned to the optional property <see cref="DtcKind"/>.
    /// </summary>
    public bool HasDtcKind
    {
      get { return _hasDtcKind;}
      // Setting this flag to false clears DtcKind without touching _dtcKind. Setting it to true
      // directly makes the getter return whatever _dtcKind last held.
      set { _hasDtcKind = value;}
    }

    /// <summary>
    /// Optional declaration of the needed DTC. 
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
       MessageId = "byte",
       Justification = "Spelling is according to the AUTOSAR standard.")]
    public string DtcNumber
    {
      get{ return _dtcNumber;}
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DtcNumber", value, null));
        }
        _dtcNumber = value;
      }
    }

    /// <summary>
    /// Optional declaration of the needed OBD DTC. 
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
       MessageId = "byte",
       Justification = "Spelling is according to the AUTOSAR standard.")]
    public string ObdDtcNumber
    {
      get{ return _obdDtcNumber;}
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ObdDtcNumber", value, null));
        }
        _obdDtcNumber = value;
      }
    }

    /// <summary>
    /// Optional declaration of the needed UDS DTC. 
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
       MessageId = "byte",
       Justification = "Spelling is according to the AUTOSAR standard.")]
    public string UdsDtcNumber
    {
      get{ return _udsDtcNumber;}
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UdsDtcNumber", value, null));
        }
        _udsDtcNumber = value;
      }
    }

    #endregion // IDiagnosticEventInfoNeeds implementation

    #region Overrides of AutosarObject

    /// <summary>
    /// Gets the child with the specified shortname.
    /// </summary>
    /// <param name="shortName">Shortname of the object to retrieve from this instance.</param>
    /// <returns>Child object with the specified shortname or null, if no child with the specified shortname exists.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      { IAutosarReferrableObject result;

        // Children are searched in a fixed order: Desc, AdminData, Introduction, then Annotations.
        // The first match wins when two children share a short name.
        if (this.Desc != null)
        { result = Desc[shortName];
          if (result != null)
          { return result;}}

        if (this.AdminData != null)
        { result = AdminData[shortName];
          if (result != null)
          { return result;}}

        if (this.Introduction != null)
        { result = Introduction[shortName];
          if (result != null)
          { return result;}}

        // Annotations is read without a null check here and in AcceptVisitor, so this code relies
        // on it never being null.
        result = this.Annotations[shortName];
        if (result != null)
        { return result;}
      
        return null;
      }
    }

    /// <summary>
    /// Accepts an AUTOSAR visitor.
    /// </summary>
    /// <param name="visitor">AUTOSAR visitor to accept.</param>
    /// <param name="role">Optional role to know which specific property the visitor should visit.
    /// If the role is null, the visitor may visit all his relevant properties.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are hidden from visitors.
      if (this.IsDeleted)
      { return;}
      visitor.Visit(this, role);
      // The level is raised before the children are visited, so each child is compared against
      // MaxLevel one level deeper. It is lowered again at the end so that sibling visits see the
      // original depth.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      { this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");}
      
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      { this.LongName.AcceptVisitor(visitor, "LongName");}
      
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      { this.Desc.AcceptVisitor(visitor, "Desc");}
      
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      { this.AdminData.AcceptVisitor(visitor, "AdminData");}
      
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      { this.Introduction.AcceptVisitor(visitor, "Introduction");}
      
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      { this.Annotations.AcceptVisitor(visitor, "Annotations");}
      
      visitor.CurrentLevel--;
    }

    #region Implementation of IAutosarObject

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor containing meta-information about the type/class of a concrete instance.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    { get
      { if (_typeDescriptor == null)
        { _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventInfoNeeds));
          _typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-INFO-NEEDS";
          _typeDescriptor.QualifiedName = "DiagnosticEventInfoNeeds";
          _typeDescriptor.Description = "This meta-class represents the needs of a software-component interested to get information regarding specific DTCs.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventInfoNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helpers, so names looked up by
          // string must match the keys those helpers register.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventInfoNeedsHelper.TypeDescriptor.PropertyDescriptors["DtcKind"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventInfoNeedsHelper.TypeDescriptor.PropertyDescriptors["DtcNumber"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventInfoNeedsHelper.TypeDescriptor.PropertyDescriptors["ObdDtcNumber"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventInfoNeedsHelper.TypeDescriptor.PropertyDescriptors["UdsDtcNumber"]);}
        return _typeDescriptor;}
    }

    /// <summary>
    /// Gets the type descriptor containing meta-information about the type/class of this instance.
    /// </summary>
    /// <returns>Type descriptor containing meta-information about the type/class of this instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the current value of the property specified by the property name.
    /// </summary>
    /// <param name="propertyName">Property name.</param>
    /// <param name="found">After the call to this method, this reference parameter contains a boolean value which indicates
    /// whether a property with the given name has been found or not.</param>
    /// <returns>Current value of the specified property or null, if no property with the given property name was found at all.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties take precedence, and a name found there is never looked up among
      // this type's own properties.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if (propertyName == "Audiences")
      {
        found = true;
        return this.Audiences;
      }
      else if (propertyName == "DiagRequirement")
      {
        found = true;
        return this.DiagRequirement;
      }
      else if (propertyName == "SecurityAccessLevel")
      {
        found = true;
        return this.SecurityAccessLevel;
      }
      else if (propertyName == "DtcKind")
      {
        found = true;
        // The null return marks an unset value, so that callers never reach the throwing getter.
        if (!this.HasDtcKind)
        {
          return null;
        }
        return this.DtcKind;
      }
      else if (propertyName == "DtcNumber")
      {
        found = true;
        return this.DtcNumber;
      }
      else if (propertyName == "ObdDtcNumber")
      {
        found = true;
        return this.ObdDtcNumber;
      }
      else if (propertyName == "UdsDtcNumber")
      {
        found = true;
        return this.UdsDtcNumber;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property with the given property name to the specified value.
    /// </summary>
    /// <param name="propertyName">Name of the property to set.</param>
    /// <param name="value">New value of the given property.</param>
    /// <returns>
    /// Returns whether the property identified by <paramref name="propertyName"/> has been found and the
    /// value has indeed been set to the supplied value.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Every name handled in this method returns true, even when the value has the wrong type. A
      // non-string passed to a string property becomes null through the "as" cast.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Audiences")
      {
        // The existing list is cleared before the null check on value. If value is not an
        // IEnumerable<DiagnosticAudienceEnum>, the foreach throws a NullReferenceException and
        // leaves Audiences empty.
        this.Audiences.Clear();
        foreach (DiagnosticAudienceEnum enumItem in value as IEnumerable<DiagnosticAudienceEnum>)
        {
          this.Audiences.Add(enumItem);
        }
        return true;
      }
      else if (propertyName == "DiagRequirement")
      {
        this.DiagRequirement = value as string;
        return true;
      }
      else if (propertyName == "SecurityAccessLevel")
      {
        this.SecurityAccessLevel = value as string;
        return true;
      }
      else if (propertyName == "DtcKind")
      {
        // A null value clears DtcKind. Any other value must unbox to DtcKindEnum, otherwise the
        // cast throws an InvalidCastException.
        if (value == null)
        {
          this.HasDtcKind = false;
          return true;
        }
        this.DtcKind = (DtcKindEnum)value;
        return true;
      }
      else if (propertyName == "DtcNumber")
      {
        this.DtcNumber = value as string;
        return true;
      }
      else if (propertyName == "ObdDtcNumber")
      {
        this.ObdDtcNumber = value as string;
        return true;
      }
      else if (propertyName == "UdsDtcNumber")
      {
        this.UdsDtcNumber = value as string;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes the supplied child.
    /// </summary>
    /// <param name="objectToBeDeleted">Object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object is marked deleted before it is located among the children. If it turns out not
      // to be a child, the exception below is thrown with the flag already set.
      if (objectToBeDeleted != null)
      {
        // Passing null makes the child clear its own children too. In this class a null argument
        // takes every branch below, so null is forwarded to every child before the method returns.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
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

      if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region Implementation of IXmlFormat

    /// <summary>
    /// Called when writing the elements of this instance.
    /// </summary>
    /// <param name="xmlWriter">XML writer to use.</param>
    /// <remarks>This method is overridden in derived classes to support writing of derived class
    /// specific contents.</remarks>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, and the elements below follow in the same order that
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      if (this.Audiences.Count > 0)
      { xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (DiagnosticAudienceEnum enumItem in this.Audiences)
        { xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
          // Enum names are written with underscores turned into hyphens, so the member A_B is
          // written as "A-B". The reader reverses this mapping.
          xmlWriter.WriteString(enumItem.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();}
        xmlWriter.WriteEndElement();}
      // The backing fields are tested rather than the getters, so a null value writes no element
      // at all, while an empty string writes an empty element.
      if (this._diagRequirement != null)
      { xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DiagRequirement);
        xmlWriter.WriteEndElement();}
      if (this._securityAccessLevel != null)
      { xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SecurityAccessLevel);
        xmlWriter.WriteEndElement();}
      // DTC-KIND is written only when HasDtcKind is set, because the DtcKind getter throws when no
      // value has been assigned.
      if (this.HasDtcKind)
      { xmlWriter.WriteStartElement("DTC-KIND", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DtcKind.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();}
      if (this._dtcNumber != null)
      { xmlWriter.WriteStartElement("DTC-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DtcNumber);
        xmlWriter.WriteEndElement();}
      if (this._obdDtcNumber != null)
      { xmlWriter.WriteStartElement("OBD-DTC-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ObdDtcNumber);
        xmlWriter.WriteEndElement();}
      if (this._udsDtcNumber != null)
      { xmlWriter.WriteStartElement("UDS-DTC-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.UdsDtcNumber);
        xmlWriter.WriteEndElement();}
    }

    /// <summary>
    /// Called when reading the element names of this instance.
    /// </summary>
    /// <param name="xmlReader">XML reader to use.</param>
    /// <remarks>This method is overridden in derived classes to support reading of derived class
    /// specific contents.</remarks>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Elements are read in a fixed order, each test running only if the reader stands on that
      // element: AUDIENCES, DIAG-REQUIREMENT, SECURITY-ACCESS-LEVEL, DTC-KIND, DTC-NUMBER,
      // OBD-DTC-NUMBER, UDS-DTC-NUMBER. An element that appears out of this order is not picked up
      // by this method, so the order must match WriteElementsAsXml.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
      { if (!xmlReader.IsEmptyElement)
        { xmlReader.Read();
          while (true)
          { if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
            { if (!xmlReader.IsEmptyElement)
              { xmlReader.Read();
                DiagnosticAudienceEnum enumItem;
                // An audience that fails to parse is skipped, so the read list may be shorter than
                // the number of AUDIENCE elements in the file. Valid entries are appended to any
                // already in the list; the list is not cleared first.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumItem, this, "Audiences"))
                { this.Audiences.Add(enumItem);}}
              // Moves off the text content and past the AUDIENCE end tag, ready for the next item
              // or the AUDIENCES end tag.
              xmlReader.Read();}
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
            { break;}
            else
            { XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");}}}
        // This Read steps past either the empty AUDIENCES element or its end tag, so the reader
        // stands on the next sibling for the checks that follow.
        xmlReader.Read();}
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
      { if (!xmlReader.IsEmptyElement)
        { xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
          this.DiagRequirement = xmlReader.ReadContentAsString();}
        // Reached for both the empty and the non-empty form, so the reader always leaves the
        // element. An empty element leaves DiagRequirement at its previous value rather than
        // setting it to an empty string.
        xmlReader.Read();}
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
      { if (!xmlReader.IsEmptyElement)
        { xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
          this.SecurityAccessLevel = xmlReader.ReadContentAsString();}
        xmlReader.Read();}
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-KIND")
      { if (!xmlReader.IsEmptyElement)
        { xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DTC-KIND");
          DtcKindEnum enumItem;
          // Hyphens become underscores before parsing, the inverse of the write path, so "A-B" in
          // the file maps to the member A_B. When parsing fails, DtcKind is left unset and
          // HasDtcKind keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumItem, this, "DtcKind"))
          {this.DtcKind = enumItem;}}
        xmlReader.Read();}
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-NUMBER")
      { if (!xmlReader.IsEmptyElement)
        { xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DTC-NUMBER");
          this.DtcNumber = xmlReader.ReadContentAsString();}
        xmlReader.Read();}
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-DTC-NUMBER")
      { if (!xmlReader.IsEmptyElement)
        { xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "OBD-DTC-NUMBER");
          this.ObdDtcNumber = xmlReader.ReadContentAsString();}
        xmlReader.Read();}
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UDS-DTC-NUMBER")
      { if (!xmlReader.IsEmptyElement)
        { xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "UDS-DTC-NUMBER");
          this.UdsDtcNumber = xmlReader.ReadContentAsString();}
        xmlReader.Read();}
    }

    #endregion // IXmlFormat implementation

    #endregion // IAutosarObject implementation

    #endregion // AutosarObject overrides
  }
}
