using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// AppliedStandard describes the applied standard of a dedicated constraint.
  /// </summary>
  public class AppliedStandard: AutosarIdentifiableObject, IAppliedStandard
  {

    #region Constructors
    /// <summary>
    /// Standard constructor.
    /// </summary>
    public AppliedStandard(): base()
    {
    }

    /// <summary>
    /// Standard Constructor.
    /// </summary>
    /// <param name="parent">Parent of this AutosarObject.</param>
    public AppliedStandard(IAutosarObjectBase parent): base(parent)
    {
    }

    /// <summary>
    /// Standard Constructor.
    /// </summary>
    /// <param name="shortName">Short Name to be used to book the current instance in its parent list (null if unnamed).</param>
    public AppliedStandard(string shortName): base(shortName)
    {
    }

    #endregion

    #region IAppliedStandard Members

    private StandardNameEnum _appliesTo;
    /// <summary>
    /// Optional. This method throws an AutosarPropertyValueNotSetException if the property has never been set.
    /// </summary>
    public StandardNameEnum AppliesTo
    {
      get
      {
        // Reading an unset value throws; check HasAppliesTo first.
        if (!HasAppliesTo)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'AppliedStandard.AppliesTo' failed. A value must be assigned first.");

        return _appliesTo;
      }
      set
      {
        _appliesTo = value;
        HasAppliesTo = true;
      }
    }
    private bool _hasAppliesTo = false;
    /// <summary>
    /// Returns true if the member has been assigned a value.
    /// </summary>
    public bool HasAppliesTo
    {
      get { return _hasAppliesTo; }
      // Clearing the flag keeps the old enum value in the backing field, but the getter then
      // throws and the writer skips the element.
      set { _hasAppliesTo = value; /* If the backing field is reset the property becomes undefined. */ }
    }

    /// <summary>
    /// Override. This indexer can be used to search for children of the instance.
    /// </summary>
    /// <param name="shortName">Short Name to be searched for in the role.</param>
    /// <returns>The found child object or null.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null) return result;
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null) return result;
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null) return result;
        }
        // Annotations is queried without a null check, so the collection is taken to be always
        // present.
        result = Annotations[shortName];
        if (result != null) return result;

        return null;
       }
    }

    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// Override. Standard visitor pattern for AUTOSAR tree scanning.
    /// </summary>
    /// <param name="visitor">The visitor to be informed.</param>
    /// <param name="role">Some description of the role in which the instance is visited. This may be null if requested by the visitor, otherwise it must not be null.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // All children are visited one level deeper than this object and only while within MaxLevel;
      // the level is restored afterwards.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      visitor.CurrentLevel--;
    }

    #endregion
    #region Meta-model Type Descriptors

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Meta-model type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access without locking; the base type descriptor is pulled in on the
        // same first access.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(AppliedStandard));
          _typeDescriptor.XsdName = @"APPLIED-STANDARD";
          _typeDescriptor.QualifiedName = @"AppliedStandard";
          _typeDescriptor.Description = @"AppliedStandard describes the applied standard of a dedicated constraint.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAppliedStandardHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IAppliedStandardHelper.TypeDescriptor.PropertyDescriptors["AppliesTo"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor of the current instance.
    /// </summary>
    /// <returns>The type descriptor of the current instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Reads the property with the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property to be read.</param>
    /// <param name="found">Parameter refers if a property with a matching name was found.</param>
    /// <returns>The value of the property if a property with the matching name was found else null.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      if (propertyName == "AppliesTo")
      {
        found = true;
        // An unset value is reported as found with a null result rather than letting the getter
        // throw.
        if (HasAppliesTo)
          return AppliesTo;
        return null;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the given value into the property with the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value.</param>
    /// <returns>True if a property with the matching name and type could be set else false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "AppliesTo")
      {
        // Null unsets the value by clearing the flag, and still counts as a successful set.
        if (value == null)
        {
          HasAppliesTo = false;
          return true;
        }
        // A value that is not a StandardNameEnum makes this cast throw instead of returning false.
        AppliesTo = (StandardNameEnum)value;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Functions to be executed when an aggregated child is deleted. The instance will be marked as deleted. If the child parameter is null or no match is found all embedded objects will be deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">The aggregated child which is to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only for a non-null object that is no child here, after it has already been
      // flagged deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
    #region XmlElementNodeWriter member
    /// <summary>
    /// Writes the elements of the current object as XML to the given XML writer.
    /// </summary>
    /// <param name="xmlWriter">Instance of the <see cref="System.Xml.XmlWriter"/> object to write to.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write the parent's Xml
      base.WriteElementsAsXml(xmlWriter);

      // Write AppliesTo
      if (HasAppliesTo)
      {
        xmlWriter.WriteStartElement("APPLIES-TO", XmlFormatHelpers.ArNamespaceUrl);
        // Writes the enum member name, the same text the reader parses back.
        xmlWriter.WriteString(AppliesTo.ToString());
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region XmlElementNodeReader member
    /// <summary>
    /// Reads the elements of the current object as XML from the given XML reader.
    /// </summary>
    /// <param name="xmlReader">Instance of the <see cref="System.Xml.XmlReader"/> object to read from.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      /*
       * It is assumed that reader is positioned on the opening element of the object
       * and the opening element has already been read. When the method returns, the
       * reader must be positioned on the closing element of the object or, in case of
       * an empty element, on the opening element of the object.
       */
      // First, read the parent's Xml
      base.ReadElementsFromXml(xmlReader);

      // Read AppliesTo
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLIES-TO")
      {
        // An empty APPLIES-TO element sets no value.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "APPLIES-TO");
          // Text that does not parse to an enum member leaves the property unset; TryParseEnum
          // gets this object and the property name as context for that case.
          if (XmlFormatUtilities.TryParseEnum<StandardNameEnum>(xmlReader.ReadContentAsString(), out StandardNameEnum parsedAppliesTo, this, "AppliesTo"))
          {
            AppliesTo = parsedAppliesTo;
          }
        }
        // Moves past the end tag, or past the self-closing element, so the reader rests on the
        // next sibling.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
