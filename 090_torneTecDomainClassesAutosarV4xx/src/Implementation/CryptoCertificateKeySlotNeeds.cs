namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This meta-class shall be taken to indicate that the SwcServiceDependecy modeled with this kind of ServiceNeeds defines a relationship between a CryptoKeySlot and a CryptoCertificate. [LifeCycleStatus = CANDIDATE!!!]
  /// </summary>
  public class CryptoCertificateKeySlotNeeds : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, ICryptoNeeds, ICryptoCertificateKeySlotNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
  {
    #region Constructors

    /// <summary>
    /// Creates a new instance without a parent.
    /// </summary>
    public CryptoCertificateKeySlotNeeds()
    {
    }

    /// <summary>
    /// Creates a new instance aggregated by the given parent.
    /// </summary>
    public CryptoCertificateKeySlotNeeds(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates a new instance with the given short name.
    /// </summary>
    public CryptoCertificateKeySlotNeeds(string shortName) : base(shortName)
    {
    }

    #endregion // Constructors

    #region ICryptoCertificateKeySlotNeeds interface realization

    #region this[string shortName] implementation

    /// <summary>
    /// Allows for direct access to non IReferrable objects that are aggregated by this type.
    /// </summary>

    public override IAutosarReferrableObject this[string shortName] 
    { 
      // Searches the aggregated children in a fixed order, Desc, AdminData, Introduction and then
      // Annotations, and returns the first match, so a short name found in an earlier child hides
      // the same name in a later one.
      get
      {
        // Reused for each child lookup; every child is queried only when the previous one gave
        // null.
        IAutosarReferrableObject element;
        if (this.Desc != null) 
        { 
          // The cast to IAutosarObject reaches the short name indexer of the child, which is not
          // part of the property's declared type.
          element = ((IAutosarObject) this.Desc)[shortName]; 
          if (element != null) 
          {
            return element; 
          }
        }
        if (this.AdminData != null) 
        { 
          element = ((IAutosarObject) this.AdminData)[shortName]; 
          if (element != null) 
          {
            return element; 
          }
        }
        if (this.Introduction != null) 
        { 
          element = ((IAutosarObject) this.Introduction)[shortName]; 
          if (element != null) 
          {
            return element; 
          }
        }
        // Annotations is read without a null check, so its getter has to return a collection even
        // when it is empty.
        element = this.Annotations[shortName]; 
        if (element != null) 
        {
          return element; 
        }
        // Null means no aggregated child carries this short name; the lookup does not fall back to
        // the base indexer.
        return null; 
      }
    }

    #endregion // this[string shortName] implementation
    #region AcceptVisitor() implementation

    /// <summary>
    /// Visitor pattern. This method shall be implemented in a way that ensures the visit
    /// of all of this instance's properties (including properties of aggregated objects).
    /// </summary>
    /// <param name="visitor">A concrete visitor instance</param>
    /// <param name="role">
    /// The name of the property this object is passed to the visitor as,
    /// or <c>null</c> when this object is visited as root objects.
    /// </param>
    /// <remarks>
    /// The visitor decides if the whole hierarchy of aggregated objects is visited as well.
    /// </remarks>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped whole, so neither it nor its children reach the visitor.
      if (this.IsDeleted) return;
      visitor.Visit(this, role);
      // Children are one level deeper than this object; each child is visited only while
      // CurrentLevel stays within MaxLevel.
      visitor.CurrentLevel++;
      // Collections are visited only when they have entries, so an empty collection is never
      // handed to the visitor.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      { this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      { this.LongName.AcceptVisitor(visitor, "LongName"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      { this.Desc.AcceptVisitor(visitor, "Desc"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      { this.AdminData.AcceptVisitor(visitor, "AdminData"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      { this.Introduction.AcceptVisitor(visitor, "Introduction"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      { this.Annotations.AcceptVisitor(visitor, "Annotations"); }
      // Has to mirror the increment above, or sibling objects visited later would be checked
      // against the wrong depth.
      visitor.CurrentLevel--; // restore the current level
    }

    #endregion // AcceptVisitor() implementation

    #region GetTypeDescriptor() implementation

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Built lazily on first access with no lock, so two threads may each build a descriptor
        // and the last one stored wins.
        if (_typeDescriptor == null)
        {
          // create type descriptor
          _typeDescriptor = new TypeDescriptor(typeof(CryptoCertificateKeySlotNeeds));
          _typeDescriptor.XsdName = "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS";
          _typeDescriptor.QualifiedName = "CryptoCertificateKeySlotNeeds";
          _typeDescriptor.Description = "This meta-class shall be taken to indicate that the SwcServiceDependecy modeled with this kind of ServiceNeeds defines a relationship between a CryptoKeySlot and a CryptoCertificate. [LifeCycleStatus = CANDIDATE!!!]";
          // Links to the base descriptor so that properties inherited from
          // AutosarIdentifiableObject can be resolved through this descriptor.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          // Matches the candidate status in the description text above.
          _typeDescriptor.LifeCycleStatus = "candidate";

          // create type descriptors that the type directly realizes
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateKeySlotNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }

        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion // GetTypeDescriptor() implementation

    #region GetPropertyValue() implementation
    
    /// <summary>
    /// Generic property accessor. 
    /// Should only be used when the type of preoperty is not known at compile time, especially inside implementations.
    /// Realize the strong typed property otherwise.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // This type adds no properties of its own, so every name is resolved by the base class only.
      object propertyValue = base.GetPropertyValue(propertyName, ref found);      
      if (found)
      {
        return propertyValue;
      }

      found = false;
      return null;
    }

    #endregion // GetPropertyValue() implementation
    #region SetPropertyValue() implementation    
    /// <summary>
    /// Generic property attribute setter. 
    /// Returns <c>false</c> if the attribute named <paramref name="propertyName"/> is not found.    
    /// Should only be used when the type of preoperty is not known at compile time, especially inside implementations.
    /// Realize the strong typed property otherwise.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Nothing is settable here beyond the base properties; any other name gives false.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      return false;
    }

    #endregion // SetPropertyValue() implementation

    #region DeleteChild() implementation

    /// <summary>
    /// Deletes an aggregated child object.
    /// Pass null as objectToBeDeleted, to delete this instance.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child is first told to delete its own children, then marked deleted, before it is
      // detached from this parent.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached when the object is none of the aggregated children checked above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion // DeleteChild() implementation

    #endregion ICryptoCertificateKeySlotNeeds interface realization
  }
}
