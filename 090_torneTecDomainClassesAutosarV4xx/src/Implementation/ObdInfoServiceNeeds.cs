/*
 * Holds one OBD info-service needs element of an AUTOSAR model: a list of diagnostic audiences and
 * four text values, on top of the inherited identifiable parts (short-name fragments, long name,
 * description, admin data, introduction, annotations). Each text setter checks its value against a
 * facet rule and reports a failed check to the shared validator, but stores the value either way.
 * Name-based property access and deletion try the base class or the inherited children first, then
 * this class's own members. XML writing and reading handle the base elements first, then these
 * five in one fixed order, which the reader relies on.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Class Autosar::ObdInfoServiceNeeds
  /// </summary>
  public class ObdInfoServiceNeeds : AutosarIdentifiableObject, IObdInfoServiceNeeds
  {
    /// <summary>
    /// Created lazily by the Audiences getter, so code that reads the list never sees null.
    /// </summary>
    private IList<DiagnosticAudienceEnum> _audiences;
    /// <summary>
    /// The four text fields keep exactly what was last assigned, even when the facet check failed.
    /// Null means the value is unset, and the writer then leaves out its element.
    /// </summary>
    private string _diagRequirement;
    private string _securityAccessLevel;
    private string _dataLength;
    private string _infoType;

    /// <summary>
    /// All three constructors only forward to the base class and set nothing of their own.
    /// </summary>
    public ObdInfoServiceNeeds()
      : base()
    {
    }

    public ObdInfoServiceNeeds(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public ObdInfoServiceNeeds(String shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Has no setter, so callers change the returned list in place. Reading it for the first time
    /// allocates an empty list.
    /// </summary>
    public IList<DiagnosticAudienceEnum> Audiences
    {
      get
      {
        if (_audiences == null)
        {
          _audiences = new List<DiagnosticAudienceEnum>();
        }

        return _audiences;
      }
    }

    public String DiagRequirement
    {
      get
      {
        return _diagRequirement;
      }
      set
      {
        // Uses the diagnostic-requirement id check, while the other three text properties use the
        // positive-integer check. A failure only queues a pattern-constraint message naming this
        // element's path and the property; the assignment below still runs.
        if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value, null));
        }

        _diagRequirement = value;
      }
    }

    public String SecurityAccessLevel
    {
      get
      {
        return _securityAccessLevel;
      }
      set
      {
        // Security access level, data length and info type are numeric in meaning but stored as
        // text, so a value that fails this check is reported, not rejected.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value, null));
        }

        _securityAccessLevel = value;
      }
    }

    public String DataLength
    {
      get
      {
        return _dataLength;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DataLength", value, null));
        }

        _dataLength = value;
      }
    }

    public String InfoType
    {
      get
      {
        return _infoType;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InfoType", value, null));
        }

        _infoType = value;
      }
    }

    /// <summary>
    /// Searches the description, admin data, introduction and annotations in that order and returns
    /// the first non-null hit. Only the first three are null-checked, so Annotations must never be
    /// null. Returns null when none matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (this.Desc != null)
        {
          var subobject = this.Desc[shortName];
          if (subobject != null)
          {
            return subobject;
          }
        }
        if (this.AdminData != null)
        {
          var subobject = this.AdminData[shortName];
          if (subobject != null)
          {
            return subobject;
          }
        }
        if (this.Introduction != null)
        {
          var subobject = this.Introduction[shortName];
          if (subobject != null)
          {
            return subobject;
          }
        }
        {
          var subobject = this.Annotations[shortName];
          if (subobject != null)
          {
            return subobject;
          }
        }
        return null;
      }
    }

    #region Visitor stuff

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, and the level counter is left
      // unchanged.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised before the children are tried, so they are compared at one level
      // deeper. Example: with CurrentLevel 0 and MaxLevel 0, this object is visited, the level
      // becomes 1, and every child check fails.
      visitor.CurrentLevel++;

      // Only child objects are passed on. The audience list and the four text values are plain
      // data and are not visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }

      // Restores the level so that the next sibling, visited by the caller, starts at the same
      // depth as this object.
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor stuff

    /// <summary>
    /// Built once on first access and then shared by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor for class ObdInfoServiceNeeds
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ObdInfoServiceNeeds));
          _typeDescriptor.XsdName = "OBD-INFO-SERVICE-NEEDS";
          _typeDescriptor.QualifiedName = "ObdInfoServiceNeeds";
          _typeDescriptor.Description = "Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a given InfoType (OBD Service 09) which is supported by this component or module.";
          // Links to the base descriptor, so the inherited properties come from there and this
          // descriptor lists only the five added here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IObdInfoServiceNeedsHelper.TypeDescriptor);
          // Lists every interface up the inheritance chain, from the most specific to the root
          // object interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // property descriptors
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
          // The audience, diagnostic-requirement and security-level descriptors are reused from
          // the diagnostic-capability helper. The data-length and info-type descriptors come from
          // the OBD helper.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
          _typeDescriptor.PropertyDescriptors.Add(IObdInfoServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["DataLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IObdInfoServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["InfoType"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IAutosarObject Members

    public override Object GetPropertyValue(String propertyName, ref Boolean found)
    {

      // Inherited properties are resolved first, so a base property with the same name hides any
      // match below.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }




      // The name match is exact and case-sensitive. The audience branch returns the live list, so
      // changes to the result change this object.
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
      if (propertyName == "DataLength")
      {
        found = true;
        return this.DataLength;
      }
      if (propertyName == "InfoType")
      {
        found = true;
        return this.InfoType;
      }



      // Resets found, which the base call may have left true, and returns null for an unknown
      // name.
      found = false;
      return null;
    }

    public override Boolean SetPropertyValue(String propertyName, Object value)
    {
      // Only names the base class rejects reach this class's own properties.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // A value that is not an IEnumerable of DiagnosticAudienceEnum throws a
      // NullReferenceException after the list has already been cleared.
      if (propertyName == "Audiences")
      {
        this.Audiences.Clear();
        var enumerator = (value as System.Collections.Generic.IEnumerable<DiagnosticAudienceEnum>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          this.Audiences.Add(enumerator.Current);
        }
        return true;
      }

      if (propertyName == "DiagRequirement")
      {
        // A value that isn't a string becomes null and still goes through the setter and its facet
        // check.
        this.DiagRequirement = value as String;
        return true;
      }
      if (propertyName == "SecurityAccessLevel")
      {
        this.SecurityAccessLevel = value as String;
        return true;
      }
      if (propertyName == "DataLength")
      {
        this.DataLength = value as String;
        return true;
      }
      if (propertyName == "InfoType")
      {
        this.InfoType = value as String;
        return true;
      }

      // False tells the caller that no property of this name exists on the object.
      return false;
    }

    #endregion

    #region IAutosarObjectBase Members

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // First clears the child's own children, then marks the child deleted, so its subtree is
        // gone before it is unlinked here.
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

        // Single-valued children are unlinked by setting the property to null. The two collections
        // instead delegate to their own DeleteChild.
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
        return;
      }



      // Reached only for a non-null object that matches none of the six children.
      throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");

    }
    #endregion

    #region XML Serialization stuff
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base writes its elements first, so the five elements below always follow the inherited
      // ones in the output.
      base.WriteElementsAsXml(xmlWriter);

      // An empty audience list produces no AUDIENCES element at all, not an empty wrapper.
      if (this.Audiences.Count > 0)
      {

        xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var tmp in this.Audiences)
        {
          xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
          // Each underscore in the enum member name becomes a hyphen. The reader applies the
          // reverse change before parsing.
          xmlWriter.WriteString(tmp.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The check uses the backing field, so an unset value is left out rather than written as an
      // empty element.
      if (_diagRequirement != null)
      {
        xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DiagRequirement);
        xmlWriter.WriteEndElement();
      }
      if (_securityAccessLevel != null)
      {
        xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SecurityAccessLevel);
        xmlWriter.WriteEndElement();
      }
      if (_dataLength != null)
      {
        xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DataLength);
        xmlWriter.WriteEndElement();
      }
      if (_infoType != null)
      {
        xmlWriter.WriteStartElement("INFO-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.InfoType);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base consumes its elements first and leaves the reader on the next node. Each block
      // below runs only if the reader is already on its element, so elements out of order are not
      // read here.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
      {
        // An empty AUDIENCES element leaves the list unchanged, and the Read at the end of this
        // block steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Only the AUDIENCE branch advances the reader itself. For any other node, the loop
          // depends on HandleUnexpectedXmlNode to move it, or the loop would not end.
          while (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES")))
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                DiagnosticAudienceEnum tmp;


                // Hyphens become underscores again to match the enum member names. A value that
                // fails to parse is not added, and reading goes on with the next entry.
                if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmp, this, "Audiences"))
                {
                  this.Audiences.Add(tmp);
                }
              }

              // Steps past the AUDIENCE end tag, which is where the content read leaves the
              // reader, or past an empty AUDIENCE element.
              xmlReader.Read();
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
            }
          }

        }

        // Steps past the AUDIENCES end tag or the empty AUDIENCES element, onto the next sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-REQUIREMENT"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the reader is on text before it is read. An empty element skips this and
          // keeps the previous value.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");

          // Goes through the property setter, so the facet check and any validator message also
          // happen while loading.
          this.DiagRequirement = xmlReader.ReadContentAsString();

        }

        // Leaves the reader after this element, so the next block checks the following sibling.
        // The three later blocks repeat this same pattern.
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
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-LENGTH"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH");

          this.DataLength = xmlReader.ReadContentAsString();

        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INFO-TYPE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "INFO-TYPE");

          this.InfoType = xmlReader.ReadContentAsString();

        }

        xmlReader.Read();
      }
    }
    #endregion
  }
}
