/*
 * Models one job mapping: an identifiable element whose only own content is a reference object
 * pointing at a job requirement. It plugs into the same framework as its deployment: short-name
 * lookup, visitor traversal, get and set by property name, child deletion, and XML reading and
 * writing. The reference object is created on first access with this mapping as parent, so it is
 * never null once read. Reading it by property name returns that object, but setting it by name
 * throws. In XML it follows the inherited elements and is written only when it holds a non-empty
 * target path.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// When added through SecOcJobMappingCollection, an instance's parent is that collection rather
  /// than the deployment.
  /// </summary>
  public class SecOcJobMapping : AutosarIdentifiableObject, ISecOcJobMapping
  {
    #region ISecOcJobMapping Members
    /// <summary>
    /// Lazily creates the reference with this mapping as parent and returns that same instance
    /// afterwards; there is no setter.
    /// </summary>
    public ISecOcJobRequirementObjectRef SecOcJobRequirementRef
    {
      get
      {
        if (_secOcJobRequirementRef == null)
        {
          _secOcJobRequirementRef = new SecOcJobRequirementObjectRef(this);
        }
        return _secOcJobRequirementRef;
      }
    }
    #endregion

    #region IAutosarObject Members
    /// <summary>
    /// Looks only in Desc, AdminData, Introduction and Annotations, in that order, and returns the
    /// first match or null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;

        if (this.Desc != null)
        {
          obj = this.Desc[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        if (AdminData != null)
        {
          obj = AdminData[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        if (Introduction != null)
        {
          obj = Introduction[shortName];
          if (obj != null)
          {
            return obj;
          }
        }

        obj = this.Annotations[shortName];
        if (obj != null)
        {
          return obj;
        }

        return null;
      }
    }
    #endregion

    #region IAutosarObjectBase Members
    /// <summary>
    /// Accepts an <see cref="IVisitor"/> visiting all child objects.
    /// </summary>
    /// <param name="visitor">The <see cref="IVisitor"/> to accept. </param>
    /// <param name="role">The (optional) role of this element according to the visiting parent element. </param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        // The element is deleted and will be ignored during visiting.
        return;
      }

      visitor.Visit(this, role);

      // Same depth rule as in the deployment: children are visited only while the raised level is
      // within MaxLevel, and the level is restored at the end.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        ((AutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((AutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((AutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        ((AutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((AutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        ((AutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
      }
      // Reading SecOcJobRequirementRef creates it if needed, so this null test always passes. The
      // reference is therefore visited whenever the depth allows, even when no target is set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SecOcJobRequirementRef != null)
      {
        ((AutosarObjectBase)this.SecOcJobRequirementRef).AcceptVisitor(visitor, "SecOcJobRequirementRef");
      }
      visitor.CurrentLevel--;
    }
    #endregion

    #region Public Members
    /// <summary>
    /// Cache for TypeDescriptor; null until first access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Built once on first access, chained to the base class descriptor. The single own property
    /// descriptor, for the requirement reference, is taken from the interface helper by name.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SecOcJobMapping));

          _typeDescriptor.XsdName = "SEC-OC-JOB-MAPPING";
          _typeDescriptor.QualifiedName = "SecOcJobMapping";
          _typeDescriptor.Description = "This meta-class allows to map a SecOcJobRequirement to a concrete crypto job that will fulfill the JobRequirement. The crypto job represents a call to a specific routine that implements a crypto function and that uses a specific key and refers to a specific primitive as a formal representation of the crypto algorithm.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";


          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecOcJobMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ISecOcJobMappingHelper.TypeDescriptor.PropertyDescriptors["SecOcJobRequirementRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance access to the shared static descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region NET Property based IAutosarModelObject implementation

    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    /// <remarks>Derived classes must handle their own properties.</remarks>
    /// <param name="propertyName">Name of the property that shall be retrieved.</param>
    /// <param name="found"><c>true</c> if successful, otherwise <c>false</c>.</param>
    /// <returns>The property's value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are checked first. found ends as false when the name is neither a base
      // property nor "SecOcJobRequirementRef".
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "SecOcJobRequirementRef")
      {
        found = true;
        // Returns the reference object itself, creating it on first access.
        return this.SecOcJobRequirementRef;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property value.
    /// </summary>
    /// <remarks>Derived classes must handle their own properties.</remarks>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value to set.</param>
    /// <returns><c>true</c> if property was successfully set, otherwise <c>false</c> (base classes may try to set the property).</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base class names are still settable through this call; only names the base rejects reach
      // the check below.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "SecOcJobRequirementRef")
      {
        // Any attempt to set the reference by name throws, whatever the value, including null or
        // the current object.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SecOcJobMapping.SecOcJobRequirementRef' is readonly.");
      }
      // false tells the caller that no level handled the name.
      return false;
    }

    /// <summary>
    /// Unparents a child element.
    /// </summary>
    /// <param name="objectToBeDeleted">If <c>null</c> the last child is deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object is told to drop its own children and is flagged as deleted before it is
      // unlinked from this mapping.
      if (objectToBeDeleted != null)
      {
        // clear all containment references
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // search within each property for the object to delete
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        // A non-null target stops at the first slot that holds it. With null, every branch runs
        // and all six slots are cleared.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Thrown for a non-null object held in none of the six slots checked above; null never
        // reaches it.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    /// <summary>
    /// Writes the element as XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements go first, matching the order in which ReadElementsFromXml consumes
      // them.
      base.WriteElementsAsXml(xmlWriter);

      // An unset reference, or one whose TargetPath is null or empty, produces no element at all.
      if (this.SecOcJobRequirementRef != null && !string.IsNullOrEmpty(this.SecOcJobRequirementRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SEC-OC-JOB-REQUIREMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.SecOcJobRequirementRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Reads the element from its XML representation.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The element is optional. When present, the existing reference object reads it in place; no
      // new reference is created.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-JOB-REQUIREMENT-REF")
      {
        this.SecOcJobRequirementRef.ReadFromXml(xmlReader);
        // Advances once more after the reference object's own read, in the same way the
        // deployment's loop does after each mapping.
        xmlReader.Read();
      }
    }
    #endregion
    #region Variables
    /// <summary>
    /// Backing field for SecOcJobRequirementRef; null until the getter first runs.
    /// </summary>
    ISecOcJobRequirementObjectRef _secOcJobRequirementRef;
    #endregion
    #region Construction & Destruction
    /// <summary>
    /// The standard constructor.
    /// </summary>
    public SecOcJobMapping()
      : base()
    {
    }
    /// <summary>
    /// This constructor initializes the Parent.
    /// </summary>
    public SecOcJobMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Passes the short name to the base constructor; the reference is still created lazily.
    /// </summary>
    public SecOcJobMapping(string shortName)
      : base(shortName)
    {
    }
    #endregion
  }
}
