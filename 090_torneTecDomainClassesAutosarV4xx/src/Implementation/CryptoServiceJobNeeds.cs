using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Interface implementation

  /// <summary>
  /// Provides the implementation of the ICryptoServiceJobNeeds interface.
  /// <p>This meta-class shall be taken to indicate that the service use case modeled with this kind of 
  ///    ServiceNeeds assumes the usage of the crypto job API.</p>
  /// </summary>
  public class CryptoServiceJobNeeds : AutosarIdentifiableObject, ICryptoServiceJobNeeds
  {
    /// <summary>
    /// Built lazily on first access and shared by all instances. Initialization is not locked, so
    /// concurrent first calls may each build a descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="CryptoServiceJobNeeds"/> class.
    /// </summary>
    public CryptoServiceJobNeeds() : base() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CryptoServiceJobNeeds"/> class.
    /// </summary>
    public CryptoServiceJobNeeds(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CryptoServiceJobNeeds"/> class.
    /// </summary>
    public CryptoServiceJobNeeds(string shortName) : base(shortName) { }

    /// <summary>
    /// Gets the IAutosarReferrableObject object with the given short name.
    /// </summary>
    /// <remarks>The key for the element is the property ShortName.</remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarObject;

        // Children are searched in a fixed order and the first match wins, so a duplicate short
        // name in Desc hides one in AdminData, Introduction or Annotations.
        if (Desc != null)
        {
          autosarObject = ((IAutosarObject)Desc)[shortName];
          if (autosarObject != null) { return autosarObject; }
        }

        if (AdminData != null)
        {
          autosarObject = ((IAutosarObject)AdminData)[shortName];
          if (autosarObject != null) { return autosarObject; }
        }

        if (Introduction != null)
        {
          autosarObject = ((IAutosarObject)Introduction)[shortName];
          if (autosarObject != null) { return autosarObject; }
        }

        // Annotations is indexed without a null check, so this collection is expected to always
        // exist.
        autosarObject = Annotations[shortName];
        if (autosarObject != null) { return autosarObject; }

        return null;
      }
    }

    /// <summary>
    /// Accepts visitors following the visitors pattern.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted elements and their subtrees are skipped entirely, including the visit of this
      // node.
      if (IsDeleted) return;
      visitor.Visit(this, role);

      // The level is raised before the children are visited and lowered again at the end, so
      // MaxLevel limits depth. With MaxLevel 0 only this node is visited, because the level
      // becomes 1 before any child check.
      visitor.CurrentLevel++;

      // Empty collections are not visited, so visitors never see a role for a child that has no
      // content.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((IAutosarObject)LongName).AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((IAutosarObject)Desc).AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        ((IAutosarObject)AdminData).AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((IAutosarObject)Introduction).AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }

      // This must stay balanced with the increment above, or later siblings would be visited at
      // the wrong depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets a <see cref="ITypeDescriptor">ITypeDescriptor</see> that describes the current class.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is assigned to the shared field before its properties are filled, so
          // another thread may see it half-initialized.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CryptoServiceJobNeeds));
          _typeDescriptor.XsdName = "CRYPTO-SERVICE-JOB-NEEDS";
          _typeDescriptor.QualifiedName = "CryptoServiceJobNeeds";
          _typeDescriptor.Description = "This meta-class shall be taken to indicate that the service use case modeled with this kind of ServiceNeeds assumes the usage of the crypto job API.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This lists the interfaces realized by the class, starting with this element's own
          // interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceJobNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets a <see cref="ITypeDescriptor">ITypeDescriptor</see> that describes the current class.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Is set to <see langword="true">true</see>, if the property was found.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // This class adds no properties of its own, so every name is resolved by the base class.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns><see langword="true">True</see>, if the value was set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes the given child element.
    /// </summary>
    /// <param name="objectToBeDeleted">The child element to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own children are cleared first by passing null, and then it is marked
        // deleted, so visitors skip it.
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
        // Single-valued children are detached by clearing the property; they are matched by
        // reference equality.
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
      }
      else
      {
        // The child was already marked deleted above when this is reached, so an object that is
        // not a child of this element is still flagged as deleted.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
  }

  #endregion
  ////<-- Interface implementation
}
