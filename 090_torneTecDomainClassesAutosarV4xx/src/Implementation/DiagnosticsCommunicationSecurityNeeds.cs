namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // -----------------------------------------------------------------
  // This file is auto generated - DO NOT CHANGE THIS FILE MANUALLY 
  // -----------------------------------------------------------------
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This meta-class represents the needs of a software-component to verify the access to security level via diagnostic services.
  /// </summary>
  public class DiagnosticsCommunicationSecurityNeeds : AutosarIdentifiableObject, IDiagnosticsCommunicationSecurityNeeds
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public DiagnosticsCommunicationSecurityNeeds ()
    {
    }

    /// <summary>
    /// Constructor with parent.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public DiagnosticsCommunicationSecurityNeeds (IAutosarObjectBase parent) : 
      base(parent)
    {
    }

    /// <summary>
    /// Constructor with shortname.
    /// </summary>
    /// <param name="shortName">Object shortname.</param>
    public DiagnosticsCommunicationSecurityNeeds (string shortName) : 
      base(shortName)
    {
    }

    private IList<DiagnosticAudienceEnum> _audiences;
    /// <summary>
    /// Diagnostic audiences that are supposed to consume the diagnostic item.Use this attribute if the requirement for e. g. DiagnosticRoutine Is dedicated for specific kinds of audiences,e. g. OBD or the EcuProduction or MMI, only.adding no audience implies that the requirement is omni directional.This is equivalent to including all possibilities in one pointing vector.
    /// </summary>
    public IList<DiagnosticAudienceEnum> Audiences
    {
      get 
      { 
        // Created on first read, so callers always get a non-null, writable list, and merely
        // reading the property allocates it.
        if( this._audiences == null)
        {
          this._audiences = new List<DiagnosticAudienceEnum>();
        }
        
        return this._audiences;
      }
    }

    private string _diagRequirement;
    /// <summary>
    /// Reference to a requirement that shall be fulfilled.
    /// </summary>
    public string DiagRequirement
    {
      get 
      { 
        return this._diagRequirement;
      }
      set 
      {
        // A value that fails the facet check is reported to the validator but still stored, so
        // invalid strings reach the model and its XML output.
        if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DiagRequirement", value, null));
        this._diagRequirement = value;
      }
    }

    private string _securityAccessLevel;
    /// <summary>
    /// The security level the security level contradicts to.e.g. SWC is not supposed to be working in production mode.
    /// </summary>
    public string SecurityAccessLevel
    {
      get 
      { 
        return this._securityAccessLevel;
      }
      set 
      {
        // As with DiagRequirement, this is kept as a string; a value failing the positive-integer
        // check is reported but not rejected.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SecurityAccessLevel", value, null));
        this._securityAccessLevel = value;
      }
    }

    /// <summary>
    /// Default indexer.
    /// </summary>
    /// <param name="shortName">Short name of the object.</param>
    /// <returns>A reference to this object, or null if not found or not available.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      {
               // Children are searched in a fixed order (Desc, AdminData, Introduction,
               // Annotations), and the first non-null match wins when a short name occurs more
               // than once.
               IAutosarReferrableObject result;
        if (this.Desc != null) 
        { 
          result = this.Desc[shortName];
          if (result != null) 
            return result; 
        } 
        if (this.AdminData != null) 
        { 
          result = this.AdminData[shortName];
          if (result != null) 
            return result; 
        } 
        if (this.Introduction != null) 
        { 
          result = this.Introduction[shortName];
          if (result != null) 
            return result; 
        } 
        // Annotations is used without a null check, unlike the children above.
        result = this.Annotations[shortName];
        if (result != null) 
          return result; 

        return null;
      }
    }

    /// <summary>
    /// Accepts a visitor.
    /// </summary>
    /// <param name="visitor">Visitor that implements IVisitor.</param>
    /// <param name="role">Role that identifies the association that was implemented to reach this object (see remarks below).</param>
    public override void AcceptVisitor (IVisitor visitor, string role = null ) 
    {
      // A deleted object is skipped together with its whole subtree.
      if (this.IsDeleted)
        return;
      visitor.Visit (this, role);

      // The depth counter is raised before the children are visited and lowered afterwards, so
      // visitor.MaxLevel limits how deep the traversal goes; an exception from a child leaves it
      // raised.
      visitor.CurrentLevel++;
      // Only inherited children are visited; Audiences, DiagRequirement and SecurityAccessLevel
      // hold values, not objects, and are not traversed.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
        this.LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        this.Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      visitor.CurrentLevel--;
    }

    // -------- Static attributes for the type descriptors.
    #region Static attributes

    private static ITypeDescriptor _typeDescriptor;

    #endregion

    /// <summary>
    /// Type descriptor property. Use this to get the static TypeDescriptor object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticsCommunicationSecurityNeeds));
          _typeDescriptor.XsdName = "DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS";
          _typeDescriptor.QualifiedName = "DiagnosticsCommunicationSecurityNeeds";
          _typeDescriptor.Description = "This meta-class represents the needs of a software-component to verify the access to security level via diagnostic services.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticsCommunicationSecurityNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors[nameof(IDiagnosticCapabilityElement.Audiences)]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors[nameof(IDiagnosticCapabilityElement.DiagRequirement)]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors[nameof(IDiagnosticCapabilityElement.SecurityAccessLevel)]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Type descriptor method. For internal use only.
    /// </summary>
    /// <returns>Type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of the property identified by propertyName.
    /// </summary>
    /// <param name="propertyName">name of the property to get.</param>
    /// <param name="found">true if property name was found, false otherwise.</param>
    /// <returns>value of the property or void if not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object baseResult = base.GetPropertyValue(propertyName, ref found);
      if (found) return baseResult;
      if (propertyName == nameof(IDiagnosticCapabilityElement.Audiences)) 
      {
        found = true;
        return this.Audiences;
      }
      if (propertyName == nameof(IDiagnosticCapabilityElement.DiagRequirement)) 
      {
        found = true;
        return this.DiagRequirement;
      }
      if (propertyName == nameof(IDiagnosticCapabilityElement.SecurityAccessLevel)) 
      {
        found = true;
        return this.SecurityAccessLevel;
      }
      {
        found = false;
        return null; 
      }
    }
    
    /// <summary>
    /// Sets the value of a property identified by propertyName.
    /// </summary>
    /// <param name="propertyName">name of the property to set.</param>
    /// <param name="value">value to assign.</param>
    /// <returns>true if property name was found, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == nameof(IDiagnosticCapabilityElement.Audiences)) 
      {
        // The list is cleared before the new value is cast, so a value that is not an
        // IEnumerable<DiagnosticAudienceEnum>, including null, leaves the list empty and then
        // throws.
        this.Audiences.Clear();
        IEnumerator<DiagnosticAudienceEnum> elementsToBeAdded = (value as IEnumerable<DiagnosticAudienceEnum>).GetEnumerator();
        while (elementsToBeAdded.MoveNext())
        {
          // Sequence is a value type, clone not needed (as opposed to IAutosarObject).
          this.Audiences.Add(elementsToBeAdded.Current);
        }
        return true;
      }
      if (propertyName == nameof(IDiagnosticCapabilityElement.DiagRequirement)) 
      {
        this.DiagRequirement = value as string;
        return true;
      }
      if (propertyName == nameof(IDiagnosticCapabilityElement.SecurityAccessLevel)) 
      {
        this.SecurityAccessLevel = value as string;
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Deletes the object identified by objectToBeDeleted from the children collections of this instance.
    /// </summary>
    /// <param name="objectToBeDeleted">object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
       if (objectToBeDeleted != null) 
       { 
         // Passing null asks the child to clear its own children recursively before it is marked
         // deleted.
         objectToBeDeleted.DeleteChild(null);
         objectToBeDeleted.IsDeleted = true;
       }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(this.LongName, objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(this.Desc, objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(this.AdminData, objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || object.ReferenceEquals(this.Introduction, objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only when a non-null object is not among this instance's children; by then it has
      // already been marked deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region XML serialization code

    /// <summary>
    /// Writes elements as Xml.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to write to.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // An empty list writes nothing, and reading that back also yields an empty list, since the
      // getter creates one.
      if (this.Audiences.Count > 0)
      {
        xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
        var elementsEnumerator = this.Audiences.GetEnumerator();
        while (elementsEnumerator.MoveNext())
        {
          xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(elementsEnumerator.Current.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the fields so the checks are not repeated; an empty string is still written as an
      // empty element.
      if (this._diagRequirement != null)
      {
        xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DiagRequirement);
        xmlWriter.WriteEndElement();
      }
      if (this._securityAccessLevel != null)
      {
        xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SecurityAccessLevel);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads Xml elements.
    /// </summary>
    /// <param name="xmlReader">The Xml reader to read from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Elements are expected in schema order, AUDIENCES, DIAG-REQUIREMENT, SECURITY-ACCESS-LEVEL,
      // each tested once; if one arrives out of order it is not consumed here.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
      {
         if (!xmlReader.IsEmptyElement)
         {
            xmlReader.Read();
            while (true)
            {
               // Each AUDIENCE element is read as start tag, text, end tag: the first Read enters
               // the content, ReadContentAsString consumes the text, and the final Read steps past
               // the end tag.
               if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
               {
                  if (!xmlReader.IsEmptyElement)
                  {
                     xmlReader.Read();
                     DiagnosticAudienceEnum value;
                     // An unparsable entry is dropped from the list rather than stopping the read.
                     if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Audiences"))
                     {
                        this.Audiences.Add(value);
                     }
                  }
                  xmlReader.Read();
         continue;
               }
               // The loop ends only on the matching end tag; any other node goes to
               // HandleUnexpectedXmlNode, which must move the reader forward or the loop never
               // ends.
               if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES"))
               {
                  break;
               }
               XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
            }
         }
        // Moves past either the empty element or the closing AUDIENCES tag.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-REQUIREMENT"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
          // Assigned through the property, so values read from XML pass the same facet check as
          // values set in code.
          this.DiagRequirement = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
          this.SecurityAccessLevel = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion // XML serialization
  }
}
