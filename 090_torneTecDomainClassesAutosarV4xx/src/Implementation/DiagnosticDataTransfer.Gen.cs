/*
 * Models one diagnostic data-transfer service instance as a node in an AUTOSAR object tree. It
 * adds three local properties to the identity members it inherits: an optional variation point and
 * two reference objects, one for an access permission and one for a data transfer class. The same
 * three properties are handled by name lookup, by-name get and set, visitor traversal, child
 * deletion and XML writing and reading, always after the inherited members. GetPropertyValue,
 * SetPropertyValue and both XML methods first let the base class handle the name or elements, and
 * only then handle the local ones. A static type descriptor, built once, lists the realized
 * interfaces and reuses the interface helpers' descriptors for the three local properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This represents an instance of the "Data Transfer" diagnostic service
  /// </summary>
  public class DiagnosticDataTransfer : AutosarIdentifiableObject, IDiagnosticDataTransfer
  {
    #region Constructors
    /// <summary>
    /// AUTOSAR conform constructor
    /// </summary>
    public DiagnosticDataTransfer()
      : base()
    {
    }

    /// <summary>
    /// Constructor that initializes the object With the given parent
    /// </summary>
    public DiagnosticDataTransfer(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor that initializes the object with the given shortName
    /// </summary>
    public DiagnosticDataTransfer(string shortName)
      : base(shortName)
    {
    }
    #endregion Constructors

    #region Properties, Indexers
    /// <summary>
    /// Returns or sets the optional variation
    /// that describes when the referenced object
    /// is available or to which degree some
    /// configuration parameter values are available.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // The value is stored first and then given this object as its ParentElement, so a
        // variation point assigned here points back to its owner; assigning null just clears the
        // field.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    private IVariationPoint _variationPoint;

    /// <summary>
    /// This property returns a reference to the access permission.
    /// </summary>
    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // The reference object is created on first read with this object as parent, so the getter
        // never returns null and later code sees one and the same instance.
        if (_accessPermissionRef == null)
        {
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }
        return _accessPermissionRef;
      }
    }
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

    /// <summary>
    /// This property returns a reference to the data transfer class.
    /// </summary>
    public IDiagnosticDataTransferClassObjectRef DataTransferClassRef
    {
      get
      {
        // Created on first read in the same way as AccessPermissionRef, so it is never null
        // either; XML writing therefore decides on its TargetPath rather than on null.
        if (_dataTransferClassRef == null)
        {
          _dataTransferClassRef = new DiagnosticDataTransferClassObjectRef(this);
        }
        return _dataTransferClassRef;
      }
    }
    private IDiagnosticDataTransferClassObjectRef _dataTransferClassRef;

    /// <summary>
    /// Default indexed property.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Children are searched in a fixed order: Desc, AdminData, Introduction, Annotations, then
        // VariationPoint, and the first non-null hit wins. ShortNameFragments, LongName and the
        // two reference objects are not searched.
        IAutosarReferrableObject result = null;
        if (Desc != null)
        {
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = ((IAutosarObject)AdminData)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = ((IAutosarObject)Introduction)[shortName];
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
        if (VariationPoint != null)
        {
          result = ((IAutosarObject)VariationPoint)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        return null;
      }
    }
    #endregion Properties, Indexers

    #region Methods
    /// <summary>
    /// Creates an instance of the type VariationPoint and sets
    /// it to the corresponding property.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Assignment goes through the property setter, so the new variation point gets this object
      // as its ParentElement before it is returned.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Can be used for implementing concret visitors in conjunction with the IVisitor interface.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, and the visitor itself is not
      // called for it.
      if (IsDeleted) return;

      // Depth first visitation
      visitor.Visit(this, role);
      // The level is raised before any child is checked, so children are compared at depth + 1.
      // With MaxLevel 1 and CurrentLevel 0, the level becomes 1, and 1 <= 1 lets direct children
      // be visited; their own increment to 2 stops the grandchildren.
      visitor.CurrentLevel++;

      // The order of these checks fixes the order of visitation, and each child receives its
      // property name as the role.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Because the getter creates the reference on demand, this check always passes and the
      // visitor always reaches both reference objects.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
        AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DataTransferClassRef != null)
        DataTransferClassRef.AcceptVisitor(visitor, "DataTransferClassRef");

      // The level is restored so that siblings visited after this object are seen at the same
      // depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Returns the TypeDescriptor of this object.
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and kept in a static field, so every instance shares one
        // descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataTransfer));
          _typeDescriptor.XsdName = "DIAGNOSTIC-DATA-TRANSFER";
          _typeDescriptor.QualifiedName = "DiagnosticDataTransfer";
          _typeDescriptor.Description = "This represents an instance of the \"Data Transfer\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
          // The base descriptor links this type to AutosarIdentifiableObject, whose descriptor
          // covers the inherited members.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataTransferHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helpers, so this type shares
          // their definitions instead of defining new ones.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataTransferHelper.TypeDescriptor.PropertyDescriptors["DataTransferClassRef"]);
        }
        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the TypeDescriptor of this object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Given a property name, this property returns the the corresponding property value.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class resolves inherited property names first and sets found; local names are
      // tried only when it reports no match.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      else if (propertyName == "AccessPermissionRef")
      {
        found = true;
        return AccessPermissionRef;
      }
      else if (propertyName == "DataTransferClassRef")
      {
        found = true;
        return DataTransferClassRef;
      }
      // Unknown names leave found false and return null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the PropertyValue of the attribute given by its name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "VariationPoint")
      {
        // The as cast turns a value of any other type into null, which clears the property without
        // an error.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      else if (propertyName == "AccessPermissionRef")
      {
        // Both reference properties cannot be replaced by name; their targets have to be changed
        // through the returned reference object.
        throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticDataTransfer.AccessPermissionRef' is readonly.");
      }
      else if (propertyName == "DataTransferClassRef")
      {
        throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticDataTransfer.DataTransferClassRef' is readonly.");
      }

      // Returning false tells the caller that neither the base nor this class knows the name.
      return false;
    }

    /// <summary>
    /// Deletes the child object that is identified by its reference.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null target first gets DeleteChild(null), which clears all of its own children, and
      // is then marked deleted before it is detached here.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Single children are matched by reference identity, not by equality of content.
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
      // This is the last branch, so it returns both after a null argument and after a match.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }

      // Any non-null object that no branch matches ends here, including either reference object,
      // because they have no branch of their own.
      throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
    }
    #endregion Methods

    #region XmlSerialization
    /// <summary>
    /// Writes XML elements of the object on the given XmlWriter.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first, then the local ones in the same order that
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference whose TargetPath is null or empty is left out of the output entirely, even
      // though the object exists.
      if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (DataTransferClassRef != null && !string.IsNullOrEmpty(DataTransferClassRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DATA-TRANSFER-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
        DataTransferClassRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the XML elements of the object using the given XmlReader.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each optional element is read only if the reader is on it right now, so the order matters:
      // a VARIATION-POINT that comes after ACCESS-PERMISSION-REF would not be read here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint has already assigned the property; assigning its result again
        // stores the same object.
        VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader on from where ReadFromXml left it, so that the next check looks at the
        // following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        // The getter creates the reference object if needed, and reading then fills in its
        // content.
        this.AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TRANSFER-CLASS-REF")
      {
        this.DataTransferClassRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion XmlSerialization
  }
}
