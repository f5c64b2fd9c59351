using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class contains attributes shared by all instances of the "Routine Control" diagnostic service.
  /// </summary>
  public class DiagnosticRoutineControlClass : AutosarIdentifiableObject, IDiagnosticRoutineControlClass
  {
    /// <summary>
    /// Owned child: the setter makes this object the parent of any variation point assigned to it.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Created lazily by the AccessPermissionRef getter, so after first access it is never null; an
    /// unset reference is told apart by an empty TargetPath.
    /// </summary>
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
    /// <summary>
    /// Presence flag for the optional value type above, because an enum has no null; the getter
    /// throws while this is false.
    /// </summary>
    private bool _hasAccessPermissionValidity;
    #region Class related data

    private static ITypeDescriptor _typeDescriptor;
    #endregion
    #region Constructors

    /// <summary>
    /// Creates a new element of type <see cref="DiagnosticRoutineControlClass"/>.
    /// </summary>
    public DiagnosticRoutineControlClass()
    {
    }

    /// <summary>
    /// Creates a new element of type <see cref="DiagnosticRoutineControlClass"/>.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object of the new element.</param>
    public DiagnosticRoutineControlClass(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new element of type <see cref="DiagnosticRoutineControlClass"/>.
    /// </summary>
    /// <param name="shortName">Intial value of the property 'ShortName'.</param>
    public DiagnosticRoutineControlClass(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region Implementation of IHasVariationPoint

    /// <summary>
    /// Gets or sets the property 'VariationPoint'.<br/><br/>
    /// The assigned variation point gets this object as its parent element.
    /// </summary>
    /// <value>Value of property 'VariationPoint'.</value>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning null only clears the field; the previous variation point keeps its
        // ParentElement link to this object.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion
    #region Implementation of IDiagnosticServiceClass

    /// <summary>
    /// Gets the property 'AccessPermissionRef'.<br/><br/>
    /// Reference to an Access Permission that claims exclusive use of the shared access control resources for a service.
    /// The reference object is created on first access.
    /// </summary>
    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // Reading the property creates the reference, so any read, including the visitor and the
        // XML writer, leaves a reference object behind.
        if (_accessPermissionRef == null)
        {
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }
        return _accessPermissionRef;
      }
    }

    /// <summary>
    /// Gets or sets the property 'AccessPermissionValidity'.<br/><br/>
    /// Usability/Restrictions for the Access Permission.
    /// </summary>
    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
    {
      get
      {
        // A never-assigned optional value throws rather than returning the enum default, so
        // callers must check HasAccessPermissionValidity first or use the reflective getter, which
        // returns null.
        if (!HasAccessPermissionValidity)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticRoutineControlClass.AccessPermissionValidity' failed. A value must be assigned first.");
        }
        return _accessPermissionValidity;
      }
      set
      {
        _accessPermissionValidity = value;
        // Setting any value, including the enum's first member, marks the property as present.
        HasAccessPermissionValidity = true;
      }
    }

    /// <summary>
    /// Gets or sets the flag indicating if a value has been assigned to the property 'AccessPermissionValidity'.
    /// </summary>
    /// <value>True if a value has been assigned to the property 'AccessPermissionValidity', false otherwise.</value>
    public bool HasAccessPermissionValidity
    {
      get
      {
        return _hasAccessPermissionValidity;
      }
      set
      {
        // Clearing the flag leaves the old value in the field; it is unreachable until a new value
        // is assigned.
        _hasAccessPermissionValidity = value;
      }
    }
    #endregion
    #region Implementation of IAutosarReferrableObject

    /// <summary>
    /// Gets the reference to the child AUTOSAR element whose property 'ShortName' or 'ShortNameFragment' matches the passed alias.
    /// </summary>
    /// <param name="shortName">'ShortName' or 'ShortNameFragment' of the child AUTOSAR element that should be returned.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // check if child element is owned by Desc
        IAutosarReferrableObject result;
        // Children are searched in a fixed order (Desc, AdminData, Introduction, Annotations,
        // VariationPoint) and the first non-null match wins, so a short name present in two
        // children resolves to the earlier one. Returns null when no child matches.
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // check if child element is owned by AdminData
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // check if child element is owned by Introduction
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // check if child element is owned by Annotations
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        // check if child element is owned by VariationPoint
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        return null;
      }
    }
    #endregion

    #region Creator methods

    /// <summary>
    /// Creates a new object of type <see cref="IVariationPoint" /> and assign it to property
    /// <see cref="VariationPoint" />.
    /// </summary>
    /// <returns>The new element that has been created.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point; the setter links the new one back to this object as
      // its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion
    #region AcceptVisitor

    /// <summary>
    /// Implementation of the Visitor Pattern.
    /// </summary>
    /// <param name="visitor">The concrete Visitor implementation.</param>
    /// <param name="role">The role of this object in relation to the parent.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their whole subtree are skipped.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // CurrentLevel is raised once for all children and restored at the end, so every child is
      // checked against MaxLevel at the same depth. Example: with MaxLevel 0 only this object is
      // visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Always true because the getter creates the reference, so the reference is always
        // visited, even when it points nowhere.
        if (AccessPermissionRef != null)
        {
          AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
        }
      }
      // Must balance the increment above; returning early in between would leave the visitor one
      // level too deep.
      visitor.CurrentLevel--;
    }
    #endregion
    #region Implementation of IReflectiveAutosarObject

    /// <summary>
    /// Gets the type descriptor of this implementation type.<br/><br/>
    /// Is equivalent to calling
    /// <see cref="IReflectiveAutosarObject.GetTypeDescriptor()">IReflectiveAutosarObject.GetTypeDescriptor()</see>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in a static field. There is no locking, so two
        // threads arriving at the same time may each build a descriptor and one overwrites the
        // other.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRoutineControlClass));
          _typeDescriptor.XsdName = "DIAGNOSTIC-ROUTINE-CONTROL-CLASS";
          _typeDescriptor.QualifiedName = "DiagnosticRoutineControlClass";
          _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Routine Control\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticRoutineControls";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineControlClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the properties declared by this class are listed here; inherited ones come from
          // BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]); 
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor for this type.
    /// </summary>
    /// <returns>Type descriptor instance for this type.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// <para>
    /// Called from the getter method of reflective AUTOSAR properties.<br/><br/>
    /// Gets the value of the property according to the passed property name.
    /// </para>
    /// </summary>
    /// <param name="propertyName">The name of the property whose value should be returned.</param>
    /// <param name="found">Is set to true if matching property name is found.</param>
    /// <returns>
    /// <para>
    /// Property value.<br/><br/>
    /// The return value may be null. If a matching property was found but has no valid value,
    /// the return value is null as well. Therefore, use the 'ref found' parameter to differentiate
    /// between a value of null and a property name that does not match.
    /// </para>
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles inherited properties first; only names it does not know fall
      // through to the switch.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      switch (propertyName) // implementation similar to reflection class, but faster in most cases
      {
        case "VariationPoint": found = true; return VariationPoint;
        case "AccessPermissionRef" : found = true; return AccessPermissionRef;
        // Returns a nullable enum so that an unset value gives null instead of throwing from the
        // getter.
        case "AccessPermissionValidity" : found = true; return HasAccessPermissionValidity ? AccessPermissionValidity : (DiagnosticAccessPermissionValidityEnum?)null;
        default: found = false; return null;
      }
    }

    /// <summary>
    /// <para>
    /// Called from the setter method of reflective AUTOSAR properties.<br/><br/>
    /// Tries to set the passed property value according to the passed property name.
    /// </para>
    /// </summary>
    /// <param name="propertyName">The name of the property whose setter was called.</param>
    /// <param name="value">The new value of the property. May be null if the enum is null.</param>
    /// <returns>
    /// True, if the property could be accessed, false if not (the property name was unknown).
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName) // implementation similar to reflection class, but faster in most cases
      {
        case "VariationPoint": VariationPoint = value as IVariationPoint; return true;
        // The reference object is owned and created by this class, so it cannot be replaced;
        // change its target instead.
        case "AccessPermissionRef" : throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRoutineControlClass.AccessPermissionRef' is readonly.");
        // A null value clears the presence flag; any other value must be the exact enum type,
        // otherwise the cast throws InvalidCastException.
        case "AccessPermissionValidity" : if (value == null) { HasAccessPermissionValidity = false; return true;} AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value ;
          return true;
        default: return false;
      }
    }
    #endregion

    #region Implementation of IAutosarObjectBase

    /// <summary>
    /// Gets rid of the AUTOSAR object that has the passed <paramref name="objectToBeDeleted"/> as child
    /// element.<br/><br/>
    /// If no <paramref name="objectToBeDeleted"/> is passed, the AUTOSAR object disposes itself out of the AUTOSAR model.
    /// </summary>
    /// <param name="objectToBeDeleted">The AUTOSAR element that should be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first deletes its own subtree (a null argument means delete everything) and is
        // then flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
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
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      // Reached when a non-null object is none of the listed children; AccessPermissionRef is not
      // among them.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region Implementation of IXmlFormat

    /// <summary>
    /// Called before every write out of an AUTOSAR object.<br/><br/>
    /// Writes all contained elements.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter instance.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // process inherited elements
      base.WriteElementsAsXml(xmlWriter);
      // VariationPoint
      if (VariationPoint != null)
      {
        // Element order must match the schema sequence: inherited elements, then VARIATION-POINT,
        // ACCESS-PERMISSION-REF, ACCESS-PERMISSION-VALIDITY.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        // the following line of code must use 'as' to support polymorphism.
        (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // AccessPermissionRef
      if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
      {
        // Skipped when TargetPath is empty, so the reference created lazily by the getter does not
        // produce an empty element.
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        (AccessPermissionRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // AccessPermissionValidity
      if (HasAccessPermissionValidity)
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML values use hyphens, for example A_B is
        // written as A-B.
        xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Called by <see cref="IXmlFormat.ReadFromXml" />.<br/><br/>
    /// Reads all contained elements.
    /// </summary>
    /// <param name="xmlReader">XmlReader instance.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // process inherited elements
      base.ReadElementsFromXml(xmlReader);
      // Each element is optional and read at most once, in schema order; an element out of order
      // is not consumed here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment only repeats it.
        VariationPoint = CreateVariationPoint();
        (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        // Moves past the end of the child element so the reader is on the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        (AccessPermissionRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
      {
        // An empty element leaves the value unset; either way the final Read moves past the
        // element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
          DiagnosticAccessPermissionValidityEnum value;
          // Hyphens become underscores to match the enum names. If the text cannot be parsed,
          // TryParseEnum handles it and the presence flag stays false.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "AccessPermissionValidity"))
          {
            AccessPermissionValidity = value;
          }
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
