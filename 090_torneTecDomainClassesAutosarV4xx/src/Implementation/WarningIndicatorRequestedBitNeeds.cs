/*
 * Holds three diagnostic-capability values on top of the inherited identifiable element: a list of
 * audiences, a requirement id string and a security access level string. Values arrive through the
 * typed properties, through the name-keyed GetPropertyValue/SetPropertyValue pair, or from XML.
 * WriteElementsAsXml emits AUDIENCES, DIAG-REQUIREMENT and SECURITY-ACCESS-LEVEL after the base
 * elements, in the same fixed order that ReadElementsFromXml expects. AcceptVisitor, the shortName
 * indexer and DeleteChild handle only the inherited child objects, each in its own fixed order,
 * and leave the three value properties alone.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class WarningIndicatorRequestedBitNeeds : AutosarIdentifiableObject, IWarningIndicatorRequestedBitNeeds
  {
    public WarningIndicatorRequestedBitNeeds() :
      base()
    {
    }

    public WarningIndicatorRequestedBitNeeds(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public WarningIndicatorRequestedBitNeeds(string shortName) :
      base(shortName)
    {
    }

    private IList<DiagnosticAudienceEnum> _audiences;

    public IList<DiagnosticAudienceEnum> Audiences
    {
      get
      {
        // The list is created on first read, so Audiences never returns null. WriteElementsAsXml
        // reading Count is enough to create an empty list.
        if (_audiences == null)
        {
          _audiences = new List<DiagnosticAudienceEnum>();
        }
        return _audiences;
      }
    }

    private string _diagRequirement;

    public string DiagRequirement
    {
      get
      {
        return _diagRequirement;
      }

      set
      {
        // A value that fails the facet check is still stored. The failure is only submitted as a
        // validator message, so invalid text is kept and written back out unchanged.
        if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DiagRequirement", value, null));
        }
        _diagRequirement = value;
      }
    }

    private string _securityAccessLevel;

    public string SecurityAccessLevel
    {
      get
      {
        return _securityAccessLevel;
      }

      set
      {
        // The level is kept as a string. A value failing the positive-integer check is reported to
        // the validator and then stored anyway, just like DiagRequirement.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SecurityAccessLevel", value, null));
        }
        _securityAccessLevel = value;
      }
    }

    /// <summary>
    /// Searches Desc, AdminData, Introduction and then Annotations, and returns the first non-null
    /// hit. If two children share a short name, the earlier one in this order wins.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        if (this.Desc != null)
        {
          result = this.Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.AdminData != null)
        {
          result = this.AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.Introduction != null)
        {
          result = this.Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        result = base.Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        return null; //No object found
      }
    }

    /// <summary>
    /// A deleted element returns before visiting, so neither it nor its children reach the visitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are checked, so each child is compared at its own
      // depth. Example: starting at CurrentLevel 0 with MaxLevel 0, this element is visited, the
      // level becomes 1, and no child passes the test.
      ++visitor.CurrentLevel;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (base.ShortNameFragments.Count > 0))
      {
        base.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (base.LongName != null))
      {
        base.LongName.AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (base.Introduction != null))
      {
        base.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (base.Annotations.Count > 0))
      {
        base.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      // Restoring the level lets the caller's next sibling be checked at the same depth as this
      // element.
      --visitor.CurrentLevel;
    }
    /// <summary>
    /// The descriptor is built on first access and cached in a static field, so all instances share
    /// one descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(WarningIndicatorRequestedBitNeeds));
          _typeDescriptor.XsdName = "WARNING-INDICATOR-REQUESTED-BIT-NEEDS";
          _typeDescriptor.QualifiedName = "WarningIndicatorRequestedBitNeeds";
          _typeDescriptor.Description = "This meta-class represents the ability to explicitly request the existence of the WarningIndicatorRequestedBit.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IWarningIndicatorRequestedBitNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors are looked up by name in the capability-element descriptor,
          // so these strings must match its keys exactly.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
        }
        return WarningIndicatorRequestedBitNeeds._typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return WarningIndicatorRequestedBitNeeds.TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class resolves names first, so an inherited property with the same name would
      // take precedence over the three below.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "Audiences")
      {
        found = true;
        return this.Audiences;
      }
      if (propertyName == "DiagRequirement")
      {
        found = true;
        return this.DiagRequirement;
      }
      if (propertyName == "SecurityAccessLevel")
      {
        found = true;
        return this.SecurityAccessLevel;
      }

      // A false found marks an unknown name. This differs from a known property whose value is
      // null, which returns null with found set to true.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are tried first, and a true result means the name was already handled
      // there.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "Audiences")
      {
        // The existing list is cleared and refilled rather than replaced, so references taken
        // earlier from Audiences see the new contents.
        this.Audiences.Clear();
        // The value must be an IEnumerable<DiagnosticAudienceEnum>. Any other type becomes null
        // through the cast, the foreach then throws, and the list has already been cleared.
        foreach(DiagnosticAudienceEnum element in (value as IEnumerable<DiagnosticAudienceEnum>))
        {
          this.Audiences.Add(element);
        }
        return true;
      }
      if (propertyName == "DiagRequirement")
      {
        // A value that is not a string becomes null through the cast and clears the property. The
        // assignment still goes through the setter's facet check.
        this.DiagRequirement = value as string;
        return true;
      }
      if (propertyName == "SecurityAccessLevel")
      {
        this.SecurityAccessLevel = value as string;
        return true;
      }

      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null target first deletes its own children, passing null, and is marked deleted
      // before this method looks for where it is held.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument matches every condition, so control falls through each nested block and
      // clears all children. A non-null argument stops at the first slot holding it.
      if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      {
        if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
        {
          LongName = null;

          if (objectToBeDeleted != null) return;
        }
        {
          if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
          {
            Desc = null;

            if (objectToBeDeleted != null) return;
          }
          {
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
              AdminData = null;

              if (objectToBeDeleted != null) return;
            }
            {
              if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
              {
                Introduction = null;

                if (objectToBeDeleted != null) return;
              }
              {
                // This is reached for a non-null object only when no earlier slot held it. If
                // Annotations does not hold it either, the method throws.
                if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
                {
                  Annotations.DeleteChild(objectToBeDeleted);
                }
                else
                {
                  throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                }
              }
            }
          }
        }
      }
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first because the reader consumes them before looking for
      // AUDIENCES.
      base.WriteElementsAsXml(xmlWriter);

      // An empty list writes nothing, so after a round trip an empty list and a never-touched one
      // look the same.
      if (this.Audiences.Count > 0)
      {
        xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
        foreach(DiagnosticAudienceEnum element in this.Audiences)
        {
          xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
          // Underscores in enum member names become hyphens, so a member named A_B is written as
          // "A-B". The reader reverses this before parsing.
          xmlWriter.WriteString(element.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // The backing field is tested, so a null value is omitted. An empty string is still written
      // as an empty element.
      if (this._diagRequirement != null)
      {
        xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DiagRequirement);
        xmlWriter.WriteEndElement();
      }

      if (this._securityAccessLevel != null)
      {
        xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SecurityAccessLevel);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base elements are read, the reader should be on the first child that belongs to
      // this class. Each optional element is matched only in this order, so an element out of
      // order is not consumed here.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
      {
        // For an empty <AUDIENCES/> the loop is skipped and the Read after it steps past the tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();

                DiagnosticAudienceEnum value;
                // The text is turned back into an enum name by changing hyphens to underscores. A
                // value that does not parse is not added to the list.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Audiences"))
                {
                  this.Audiences.Add(value);
                }
              }
              // This Read steps past the AUDIENCE end tag, or past the whole element when it is
              // empty.
              xmlReader.Read();
            }
            else
            {
              if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES"))
              {
                break;
              }
              else
              {
                // Any node that is neither an AUDIENCE element nor the closing AUDIENCES tag is
                // handed to the unexpected-node handler.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
              }
            }
          }
        }
        // This moves past the closing AUDIENCES tag, or past the empty element.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-REQUIREMENT"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
          // The text goes through the property setter, so loaded values get the same facet check
          // as values set in code.
          this.DiagRequirement = xmlReader.ReadContentAsString();
        }
        // ReadContentAsString leaves the reader on the end tag, and this Read moves past it, or
        // past an empty element.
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
  }
}
