namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Collections.ObjectModel;
  using System.Linq;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This meta-class is created to add a shortName to DataPrototypeTransformationProps. Please note that the short-name needs to be provided if the splitable mechanism is used and the DataPrototypeTransformationProps are distributed over different files.
  /// </summary>
  [NominalType]
  public class DataPrototypeTransformationPropsIdent : AutosarIdentifiableObject, IDataPrototypeTransformationPropsIdent
  {
    #region Basic methods
    #region Constructors and Destructors

    /// <summary>
    /// Constructor 1.
    /// </summary>
    public DataPrototypeTransformationPropsIdent() { }
    
    /// <summary>
    /// Constructor 2.
    /// </summary>
    /// <param name="parent">Parent IAutosarObjectBase</param>
    public DataPrototypeTransformationPropsIdent(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Constructor 3.
    /// </summary>
    /// <param name="shortName">Required short name</param>
    public DataPrototypeTransformationPropsIdent(string shortName) : base(shortName) { }

    #endregion

    #region Child element access by index or short name
    
    /// <summary>
    /// Find child by short name
    /// </summary>
    /// <param name="shortName">The short name of the child to find.</param>
    /// <returns>The searched child, null if not found.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarObjectFound;
        
        // Child of type Desc
        if (Desc != null)
        {
          // Children are searched in a fixed order (Desc, AdminData, Introduction, then
          // Annotations), so the first hit in that order is returned when short names repeat.
          autosarObjectFound = Desc[shortName];
          if (autosarObjectFound != null)
            return autosarObjectFound; 
        }
        
        // Child of type AdminData
        if (AdminData != null)
        {
          autosarObjectFound = AdminData[shortName];
          if (autosarObjectFound != null)
            return autosarObjectFound; 
        }
        
        // Child of type Introduction
        if (Introduction != null)
        {
          autosarObjectFound = Introduction[shortName];
          if (autosarObjectFound != null)
            return autosarObjectFound; 
        }
        
        // Collection Annotations
        autosarObjectFound = Annotations[shortName];
        if (autosarObjectFound != null)
          return autosarObjectFound; 
        
        return null;
      }
    }
    #endregion
    #region Visitor handling

    /// <summary>
    /// Visitor handling
    /// </summary>
    /// <param name="visitor">Visitor</param>
    /// <param name="role">Role</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null) 
    { 
      // A deleted object and its whole subtree are skipped, and the visitor's level is left
      // untouched.
      if ( IsDeleted ) return;
      visitor.Visit(this, role);
      // The level is raised before the children and lowered at the end, so every child check below
      // compares against the child's depth; with MaxLevel equal to the current depth only this
      // node is visited.
      visitor.CurrentLevel++;
                // not delegating to base class since the children of it are part of this class
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
          {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
          }
          // Children are visited in the same order as the XML elements of the identifiable base,
          // so a visitor sees them in document order.
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null)
          {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
          }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && Desc != null)
          {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
          }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && AdminData != null)
          {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
          }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && Introduction != null)
          {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
          }
          // Empty collections are not visited, so a visitor never receives an empty Annotations or
          // ShortNameFragments node.
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && Annotations.Count > 0)
          {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
          }
          visitor.CurrentLevel--;
    }

    #endregion
    #region Meta-model description

    /// <summary>
    /// TypeDescriptor instance (holding the stereotypes, property descriptors, etc. for the DataPrototypeTransformationPropsIdent meta-class).
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the static type descriptor instance.
    /// </summary>
    /// <value>The type descriptor instance.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access with no locking, so two threads on first use may each build
        // a descriptor and one replaces the other.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DataPrototypeTransformationPropsIdent));
          _typeDescriptor.XsdName = @"DATA-PROTOTYPE-TRANSFORMATION-PROPS-IDENT";
          _typeDescriptor.QualifiedName = @"DataPrototypeTransformationPropsIdent";
          _typeDescriptor.Description = @"This meta-class is created to add a shortName to DataPrototypeTransformationProps. Please note that the short-name needs to be provided if the splitable mechanism is used and the DataPrototypeTransformationProps are distributed over different files.";
          
          // Inheritance
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          // This class is marked valid, unlike the removed system reference type.
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeTransformationPropsIdentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
    #endregion
    #region Meta-model helper methods

    /// <summary>
    /// Gets the typed object's TypeDescriptor.
    /// </summary>
    /// <returns>The corresponding ITypeDescriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor() { return DataPrototypeTransformationPropsIdent.TypeDescriptor; }
    
    /// <summary>
    /// Getter for property values. 
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">True if the requested property exists in this class.</param>
    /// <returns>The corresponding property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      // No own properties are declared here, so every name is resolved by the base class and
      // anything else reports not found.
      if (found) return value;
      
      found = false;
      return null;
    }
    
    /// <summary>
    /// Setter for property values. 
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">New value of the property.</param>
    /// <returns>True if the requested property exists in this class, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      	return true;
      
      return false;
    }

    #endregion
    #region Deletion method

    /// <summary>
    /// Deletes a child element.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child first clears its own subtree (null means all children) and is marked deleted
      // before it is detached from this object.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
        // not delegating to base class since the children of it are part of this class
        if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        {
          ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
        {
          LongName = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
        {
          Desc = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
        {
          AdminData = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
        {
          Introduction = null;
          if (objectToBeDeleted != null) return;
        }
        if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
        {
          ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
          return;
        }
        // Reached only when a non-null object is neither a single child nor held in a child
        // collection.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion



    #endregion

  }
}
