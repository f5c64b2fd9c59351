using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Defines an environment for the execution of ExecutableEntites which is qualified by * OSTask * communication buffer usage
  /// </summary>
  public class RptExecutionContext : AutosarIdentifiableObject, IRptExecutionContext
  {
    // ===========
    // Constructor
    // ===========
    #region Constructors

    /// <summary>
    /// Creates a new RptExecutionContext, initializes its properties to their default values and
    /// registers it at the global object manager.
    /// </summary>
    public RptExecutionContext()
      : base()
    { 
    }

    /// <summary>
    /// Creates a new RptExecutionContext, initializes its properties to their default values, sets
    /// its parent object and registers it at the global object manager.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object of the new RptExecutionContext.</param>
    public RptExecutionContext(IAutosarObjectBase parent)
      : base(parent)
    { 
    }

    /// <summary>
    /// Creates a new RptExecutionContext, initializes its properties to their default values, sets
    /// its short name and registers it at the global object manager.
    /// </summary>
    /// <param name="shortName">The short name of the new RptExecutionContext.</param>
    public RptExecutionContext(string shortName)
      : base(shortName)
    { 
    }

    #endregion
    #region Short Name Provider

    /// <summary>
    /// Returns the child AUTOSAR object with the given short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Lookup goes through Desc, AdminData, Introduction and then Annotations, and the first
        // non-null hit wins, so a name found in an earlier child hides the same name in later
        // ones.
        IAutosarReferrableObject autosarReferrableObject;

        if (this.Desc != null)
        {
          autosarReferrableObject = this.Desc[shortName];
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
          
        if (this.AdminData != null)
        {
          autosarReferrableObject = this.AdminData[shortName];
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
          
        if (this.Introduction != null)
        {
          autosarReferrableObject = this.Introduction[shortName];
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
          
          // Annotations is used without a null check, unlike the single-valued children above.
          autosarReferrableObject = this.Annotations[shortName];
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
          

        return null;
      }
    }

    #endregion
    #region Special Members

    /// <summary>
    /// Executes the given IVisitor object for this RptExecutionContext object.
    /// </summary>
    /// <param name="visitor">The IVisitor object to execute.</param>
    /// <param name="role">The role of this RptExecutionContext in the surrounding model.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // The level is raised once for all children and lowered once at the end, so every child is
      // visited at depth plus one.
      visitor.CurrentLevel++;
      // Each child is visited only while the current level is within MaxLevel; with MaxLevel at
      // the node's own depth, only this node is visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortNameFragments.Count > 0)
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
          LongName.AcceptVisitor(visitor, "LongName");
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
          Desc.AcceptVisitor(visitor, "Desc");
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
          AdminData.AcceptVisitor(visitor, "AdminData");
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
          Introduction.AcceptVisitor(visitor, "Introduction");
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor, "Annotations");
      }
        visitor.CurrentLevel--;
    }

    /// <summary>
    /// Contains the meta information for the class RptExecutionContext.
    /// </summary>
      private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Retrieves the singleton meta information object of this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RptExecutionContext));
          _typeDescriptor.XsdName = @"RPT-EXECUTION-CONTEXT";
          _typeDescriptor.QualifiedName = "RptExecutionContext";
          _typeDescriptor.Description = "Defines an environment for the execution of ExecutableEntites which is qualified by * OSTask * communication buffer usage";
            
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptExecutionContextHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the meta information of the RptExecutionContext object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <inheritdoc />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      found = false;
      return null;
    }

    /// <inheritdoc />
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      return false;
    }
    /// <summary>
    /// Manages the deletion of a child of this RptExecutionContext.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object being removed first deletes its own children, because a null argument makes
      // every branch below match, and only then is it flagged as deleted.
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
          return;
        }
        // Reached only when a non-null object is none of this context's children.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion
  }
}
