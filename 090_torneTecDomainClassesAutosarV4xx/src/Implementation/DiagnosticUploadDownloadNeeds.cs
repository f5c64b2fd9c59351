/*
 * Holds a list of audience enum values and two string values, and exposes them to generic code
 * through string-keyed property access and a lazily built static type descriptor. It also walks
 * its child objects with a depth-limited visitor, finds them by short name, and deletes them. The
 * two string setters validate each value and report a failure, but they store the value either
 * way, so XML reading and SetPropertyValue get the same checks. XML writing first emits the base
 * class's elements, then AUDIENCES, DIAG-REQUIREMENT and SECURITY-ACCESS-LEVEL, and reading
 * expects them in that same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Collections.Generic;

  public class DiagnosticUploadDownloadNeeds : AutosarIdentifiableObject, IDiagnosticUploadDownloadNeeds
  {
    #region Attributes
    /// <summary>
    /// Stays null until the Audiences getter first runs; the other members go through that getter,
    /// so they never see null.
    /// </summary>
    private IList<DiagnosticAudienceEnum> _audiences;
    /// <summary>
    /// A null value here means no DIAG-REQUIREMENT element is written.
    /// </summary>
    private string _diagRequirement;
    /// <summary>
    /// A null value here means no SECURITY-ACCESS-LEVEL element is written.
    /// </summary>
    private string _securityAccessLevel;
    #endregion
    #region Constructors

    public DiagnosticUploadDownloadNeeds()
    {
    }

    public DiagnosticUploadDownloadNeeds(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public DiagnosticUploadDownloadNeeds(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Properties

    /*A list of AudienceEnums indicating the type of the device that is needed.*/
    public IList<DiagnosticAudienceEnum> Audiences
    {
      get
      {
        // Reading the property is enough to allocate the list, so callers can use Count, Clear and
        // Add without a null check.
        if (_audiences == null)
        {
          _audiences = new List<DiagnosticAudienceEnum>();
        }
        return _audiences;
      }
    }

    /*The identifier for the related diagnostic service specification given as the ShortLabel of the diagnosticService.*/
    public string DiagRequirement
    {
      get
      {
        return _diagRequirement;
      }
      set
      {
        
        // A failed check only submits a pattern-constraint message to the validator; the next step
        // still assigns the value.
        if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
        {
            FoundationMain.Validator.SubmitMessage(this,
FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs
(ElementPath,"DiagRequirement",value,null));
        }
        _diagRequirement = value;
      }
    }

    /*Access level reference as an integer value. 
Values are of strings instead of integers for building of expandable formulas*/
    public string SecurityAccessLevel
    {
      get
      {
        return _securityAccessLevel;
      }
      set
      {
        
        // As with DiagRequirement, an invalid value is reported, not rejected, and it is still
        // kept as a string.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
            FoundationMain.Validator.SubmitMessage(this,
FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs
(ElementPath,"SecurityAccessLevel",value,null));
        }
        _securityAccessLevel = value;
      }
    }

    /// <summary>
    /// Looks the short name up in Desc, then AdminData, then Introduction, then Annotations, and
    /// returns the first non-null hit. If Desc and an annotation both match, the Desc result wins.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if (Desc != null)
        {
            result = Desc[shortName];
            if (result != null)
            {
                return result;
            }
        }

        if (AdminData != null)
        {
            result = AdminData[shortName];
            if (result != null)
            {
                return result;
            }
        }

        if (Introduction != null)
        {
            result = Introduction[shortName];
            if (result != null)
            {
                return result;
            }
        }

        result = Annotations[shortName];
        if (result != null)
        {
            return result;
        }
        return null;
      }
    }

    #endregion
    #region Methods

    /// <summary>
    /// A deleted object and its whole subtree are skipped. Otherwise the visitor sees this object
    /// first, one level above its children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Children count as one level deeper. If CurrentLevel was 0 and MaxLevel is 0, the level
      // becomes 1, every check below fails, and only this object is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Empty collections are not visited, so the visitor gets no call for a child that has no
        // content.
        if (ShortNameFragments.Count > 0)
        {
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }
      // Restores the level, so the caller's next sibling is visited at the same depth as this
      // object.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Shared by all instances. It is built on the first TypeDescriptor read and then reused.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (DiagnosticUploadDownloadNeeds));

          _typeDescriptor.XsdName = @"DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS";
          _typeDescriptor.QualifiedName = @"DiagnosticUploadDownloadNeeds";
          _typeDescriptor.Description = @"This meta-class represents the ability to specify needs regarding upload and download by means of diagnostic services.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          // Registers the interfaces this type realizes. The property descriptors that follow
          // reuse the ones from IDiagnosticCapabilityElementHelper instead of creating new ones.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticUploadDownloadNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          /*A list of AudienceEnums indicating the type of the device that is needed.*/
          _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);

          /*The identifier for the related diagnostic service specification given as the ShortLabel of the diagnosticService.*/
          _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);

          /*Access level reference as an integer value. 
Values are of strings instead of integers for building of expandable formulas*/
          _typeDescriptor.PropertyDescriptors.Add((IPropertyDescriptor)IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);

        }
        return _typeDescriptor;
      }
    }

  #region Introspection
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Lets the base class resolve its own properties first, so a name that exists there never
    /// reaches the checks below. Names are compared exactly, with case.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      if (propertyName == @"Audiences")
      {
        found = true;
        return Audiences;
      }

      if (propertyName == @"DiagRequirement")
      {
        found = true;
        return DiagRequirement;
      }

      if (propertyName == @"SecurityAccessLevel")
      {
        found = true;
        return SecurityAccessLevel;
      }


      // Tells the caller that no property has this name, as opposed to a property whose value is
      // null.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base-class properties take priority, just as in GetPropertyValue.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == @"Audiences")
      {
        // Replaces the contents of the existing list instead of swapping the instance. If the
        // value is not an IEnumerable of DiagnosticAudienceEnum, the cast yields null and the loop
        // throws after the list has already been cleared.
        Audiences.Clear();
        foreach (DiagnosticAudienceEnum item in (value as IEnumerable<DiagnosticAudienceEnum>))
        {
          Audiences.Add(item);
        }
        return true;
      }

      if (propertyName == @"DiagRequirement")
      {
        // Any value that is not a string becomes null. The setter still runs its check on it.
        DiagRequirement = value as string;
        return true;
      }

      if (propertyName == @"SecurityAccessLevel")
      {
        SecurityAccessLevel = value as string;
        return true;
      }

      // False means no property of this class or its base has this name.
      return false;
    }
    #endregion

    /// <summary>
    /// The child is marked deleted, and its own children are cleared, before it is detached. A null
    /// argument deletes every child. An object that matches no child causes an exception.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the child is marked deleted, its own children are removed by passing null down, so
      // the deletion cascades through its whole subtree.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      
      // LongName, Desc, AdminData and Introduction are matched by reference equality, not by
      // content.
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }

      
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }

      
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      // This last branch also returns for a null argument, so a null never reaches the exception.
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached only when a non-null object matches no child. By then it has already been flagged
      // deleted and its own children cleared.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region Serialization

    /// <summary>
    /// Base-class elements are written first. This keeps the element order that ReadElementsFromXml
    /// expects.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (Audiences.Count > 0)
      {
        xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var listItem in Audiences)
        {
          xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
          // Enum names are written with underscores turned into hyphens, for example a member
          // named X_Y becomes X-Y. ReadElementsFromXml reverses this.
          xmlWriter.WriteString(listItem.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The field is tested rather than the content, so an empty string is still written as an
      // empty element.
      if (_diagRequirement != null)
      {
        xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DiagRequirement);
        xmlWriter.WriteEndElement();
      }
      if (_securityAccessLevel != null)
      {
        xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SecurityAccessLevel);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each element is optional, but it is only recognized in this order. An element that appears
    /// out of order is not consumed here, and the reader is left on it for the caller.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the AUDIENCES start tag to its first child node.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
            {
              if (!xmlReader.IsEmptyElement)
              {
                // Moves onto the text node. The hyphens are then turned back into underscores
                // before parsing. A value that fails to parse is not added to the list.
                xmlReader.Read();
                DiagnosticAudienceEnum enumAudienceTmp;
                if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumAudienceTmp, this, "Audiences"))
                {
                  Audiences.Add(enumAudienceTmp);
                }
              }
              // Moves past the AUDIENCE end tag, or past the whole element if it was empty, so the
              // loop can look at the next sibling.
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
            {
              break;
            }
            // The loop ends only at the AUDIENCES end tag, so moving past any other node depends
            // on this call.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
          }
        }
        // Moves past the AUDIENCES end tag, or past the empty AUDIENCES element, to whatever
        // follows.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
          // Assigns through the property, so values read from XML go through the same pattern
          // check and reporting as code assignments.
          DiagRequirement = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the whole element if it was empty.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
          // Reported through the positive-integer check like any other assignment; a non-numeric
          // value is still kept.
          SecurityAccessLevel = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

    #endregion

    #endregion
  }
}
