using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A reference without variation support that can point to any referrable object in an AUTOSAR Model.
  /// This class accepts the special data "Sdx" reference.
  /// </summary>
  /// <remarks>
  /// <para><b>UML Note:</b> SDG-FOREIGN-REFERENCE is used to allow the reuse of ar:variation-pattern which was a point of 
  /// reuse needed to resolve the compatibility issue with AUTOSAR R3.0 Rev0001.</para>
  /// 
  /// <para><b>UML Note:</b> The lowerMultiplicity, upperMultiplicity, upperMultiplicityInfinite
  /// are inherited from the base classes and re-declared here in SDG-FOREIGN-REFERENCE and SDG-REFERENCE
  /// again. This re-declaration should allow the generation of an init-value compliant to
  /// the used schema.</para>
  /// </remarks>
  public class SdgForeignReference : AutosarIdentifiableObject, ISdgForeignReference
  {
    private string _lowerMultiplicity;
    private string _upperMultiplicity;
    private string _upperMultiplicityInfinite;
    private string _gid;
    private string _destMetaClass;
    static private ITypeDescriptor _typeDescriptor;

    #region  construction, destruction

    /// <summary>
    /// Creates an instance of class <see cref="SdgForeignReference"/> that is not parent.
    /// </summary>
    public SdgForeignReference()
    {
    }

    /// <summary>
    /// Creates an instance of class <see cref="SdgForeignReference"/>. The given parent 
    /// becomes the parent of the new object.
    /// </summary>
    /// <param name="parent"> Parent of the new object. Can be AUTOSAR root element
    /// or AUTOSAR package. </param>
    public SdgForeignReference(IAutosarObjectBase parent) :
      base(parent)
    {
    }

    /// <summary>
    /// Passes the short name to the base constructor. No parent is set here.
    /// </summary>
    public SdgForeignReference(string shortName) : base(shortName)
    {
    }

    #endregion
    #region  properties

    #region  ISdgForeignReference.LowerMultiplicity

    /// <summary>
    /// The string value represents a nonNegativeInteger.
    /// </summary>
    public string LowerMultiplicity
    {
      get { return _lowerMultiplicity; }
      set
      {
        // A value that fails the format check is still stored. The validator only receives a
        // message, so the setter never throws and invalid text from XML survives a round trip.
        if (false == DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value, null));
        }
        _lowerMultiplicity = value;
      }
    }

    #endregion
    #region  ISdgForeignReference.UpperMultiplicity

    public string UpperMultiplicity
    {
      get { return _upperMultiplicity; }
      set
      {
        // The same check is used as for LowerMultiplicity. Invalid values are reported and then
        // kept.
        if (false == DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value, null));
        }
        _upperMultiplicity = value;
      }
    }

    #endregion
    #region  ISdgForeignReference.UpperMultiplicityInfinite

    /// <summary>
    /// The string value represents a boolean.
    /// </summary>
    public string UpperMultiplicityInfinite
    {
      get { return _upperMultiplicityInfinite; }
      set
      {
        // A value that is not a valid boolean text is reported to the validator and still
        // assigned.
        if (false == DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityInfinite", value, null));
        }
        _upperMultiplicityInfinite = value;
      }
    }

    #endregion
    #region  ISdgForeignReference.Gid

    public string Gid
    {
      get { return _gid; }
      set
      {
        // Gid has no format check. Any string, including null, is accepted silently.
        _gid = value;
      }
    }

    #endregion
    #region  ISdgForeignReference.DestMetaClass

    /// <summary>
    /// Specifies whether destination of reference points to a meta class or to a instance of a class.
    /// </summary>
    public string DestMetaClass
    {
      get { return _destMetaClass; }
      set
      {
        // An invalid meta class name is reported, not rejected. The value is stored regardless.
        if (false == DomainClassHelpers.CheckMetaClassNameFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DestMetaClass", value, null));
        }
        _destMetaClass = value;
      }
    }

    #endregion
    #endregion
    #region AutosarReferrableObject

    /// <summary>
    /// Provides the referred objects in AUTOSAR identifiable objects the current <see cref="IAutosarReferrableObject"/> is parent of. 
    /// </summary>
    /// <param name="shortName">
    /// This property is considered as case sensitive. Thus, the first letter is capitalized and the following ones 
    /// lower case <see cref="IReferrable.ShortName"/>.
    /// </param>
    /// <returns>
    /// Identifiable with the given short name if there is any identifiable with the short name, else null.
    /// </returns>
    /// <remarks>
    /// Please note that the current instance returns always null if there is no identifiable with the given name because it 
    /// is itself an identifiable.
    /// </remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches the children in a fixed order: Desc, AdminData, Introduction, then Annotations.
      // The first non-null hit wins, so a short name present in several children resolves to the
      // earliest one. Annotations is dereferenced without a null check, unlike the other three.
      get
      {
        IAutosarReferrableObject referrable;

        if (null != Desc)
        {
          referrable = Desc[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }

        if (null != AdminData)
        {
          referrable = AdminData[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }

        if (null != Introduction)
        {
          referrable = Introduction[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }

        referrable = Annotations[shortName];
        if (referrable != null)
        {
          return referrable;
        }

        return null;
      }
    }

    /// <summary>
    /// Accepts a visitor implementing the IVisitor interface and calls the appropriate Visit() method
    /// on that visitor. This implements the Visitor design pattern.
    /// </summary>
    /// <param name="visitor">A visitor object to visit this object.</param>
    /// <param name="role">Describes the role of a property this object may has. When the method
    /// is called for the root object null is given.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null!)
    {
      // A deleted object and its whole subtree are skipped, and the visitor is not called for it.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // The level is raised once for all children and restored at the end. Every child is
      // therefore visited at depth CurrentLevel + 1, and none are visited once MaxLevel is
      // exceeded.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (null != LongName))
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (null != Desc))
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (null != AdminData))
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (null != Introduction))
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }

      // Must mirror the increment above. An early return between the two would leave the visitor's
      // depth off by one for sibling objects.
      visitor.CurrentLevel--;
    }

    #endregion
    #region  IAutosarObject

    /// <summary>
    /// The type descriptor of the current object.
    /// </summary>
    static public new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access and cached in a static field. There is no
        // locking, so concurrent first calls may each build one, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SdgForeignReference));
          _typeDescriptor.XsdName = "SDG-FOREIGN-REFERENCE";
          _typeDescriptor.QualifiedName = "SdgForeignReference";
          _typeDescriptor.Description = "A reference without variation support that can point to any referrable object in an AUTOSAR Model. This class accepts the special data \"Sdx\" reference.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // This lists the interface descriptors this class realizes, with the most specific
          // interfaces added first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgForeignReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAbstractForeignReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are reused from the interface helpers instead of being created
          // here. Renaming a property in those helpers would make these indexer lookups fail.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
          _typeDescriptor.PropertyDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor.PropertyDescriptors["Gid"]);
          _typeDescriptor.PropertyDescriptors.Add(ISdgAbstractForeignReferenceHelper.TypeDescriptor.PropertyDescriptors["DestMetaClass"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor that describes the type of the current instance at runtime.
    /// </summary>
    /// <returns>The runtime type descriptor of the instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first, so a base property with one of these names shadows the local
    /// one. When nothing matches, found is set to false and null is returned.
    /// </summary>
    public override object? GetPropertyValue(string propertyName, ref bool found)
    {
      object? value = base.GetPropertyValue(propertyName, ref found);
      if (true == found)
      {
        return value;
      }

      if (propertyName == "LowerMultiplicity")
      {
        found = true;
        return LowerMultiplicity;
      }

      if (propertyName == "UpperMultiplicity")
      {
        found = true;
        return UpperMultiplicity;
      }

      if (propertyName == "UpperMultiplicityInfinite")
      {
        found = true;
        return UpperMultiplicityInfinite;
      }

      if (propertyName == "Gid")
      {
        found = true;
        return Gid;
      }

      if (propertyName == "DestMetaClass")
      {
        found = true;
        return DestMetaClass;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// The base class gets the first chance to handle the name. A value that is not a string
    /// becomes null through the "as" cast and is still passed to the setter, where it clears the
    /// field; the method still returns true.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "LowerMultiplicity")
      {
        LowerMultiplicity = value as string;
        return true;
      }

      if (propertyName == "UpperMultiplicity")
      {
        UpperMultiplicity = value as string;
        return true;
      }

      if (propertyName == "UpperMultiplicityInfinite")
      {
        UpperMultiplicityInfinite = value as string;
        return true;
      }

      if (propertyName == "Gid")
      {
        Gid = value as string;
        return true;
      }

      if (propertyName == "DestMetaClass")
      {
        DestMetaClass = value as string;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Deletes the given object.
    /// </summary>
    /// <param name="objectToBeDeleted">Must be a child of the current object. If it is null all children are deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target's own children are deleted and the target is flagged as deleted before it is
      // detached. This way AcceptVisitor and other walks skip it even if a reference to it remains
      // elsewhere.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null!);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null!;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null!;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null!;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null!;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached only when a non-null object matches none of the child slots. By then that object
      // has already been emptied and flagged as deleted above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion
    #region  IXmlFormat

    /// <summary>
    /// Writes the child elements in the same order that ReadElementsFromXml expects, after the base
    /// class elements. Reordering either method alone would make the reader skip elements written
    /// out of sequence.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // The backing fields are tested rather than the properties. An unset value is omitted
      // entirely, so null and empty string stay distinct on a round trip: null writes nothing,
      // while empty writes an empty element.
      if (_lowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LowerMultiplicity);
        xmlWriter.WriteEndElement();
      }

      if (_upperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UpperMultiplicity);
        xmlWriter.WriteEndElement();
      }

      if (_upperMultiplicityInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UpperMultiplicityInfinite);
        xmlWriter.WriteEndElement();
      }

      if (_gid != null)
      {
        xmlWriter.WriteStartElement("GID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Gid);
        xmlWriter.WriteEndElement();
      }

      if (_destMetaClass != null)
      {
        xmlWriter.WriteStartElement("DEST-META-CLASS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DestMetaClass);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads only the optional child elements that follow the base class content, in fixed schema
    /// order: LOWER-MULTIPLICITY, UPPER-MULTIPLICITY, UPPER-MULTIPLICITY-INFINITE, GID,
    /// DEST-META-CLASS. Each block runs only if the reader currently sits on that element, so an
    /// element that appears out of order is not consumed here.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))
      {
        // An empty element such as <GID/> leaves the property unchanged instead of setting it to
        // an empty string.
        if (false == xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
          LowerMultiplicity = xmlReader.ReadContentAsString();
        }
        // For an empty element this moves past the self-closing tag. Otherwise it moves past the
        // end tag after ReadContentAsString has consumed the text. Either way the reader ends on
        // the next sibling, which is what the following check expects.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))
      {
        if (false == xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
          UpperMultiplicity = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE"))
      {
        if (false == xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-INFINITE");
          UpperMultiplicityInfinite = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "GID"))
      {
        if (false == xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "GID");
          Gid = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DEST-META-CLASS"))
      {
        if (false == xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEST-META-CLASS");
          DestMetaClass = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
