using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to indicate that a software-component is interested in the
  /// results of the hardware test and will establish a PortPrototype to query the hardware test manager.
  /// </summary>
  public class HardwareTestNeeds
    : AutosarIdentifiableObject, IHardwareTestNeeds
  {
    #region Constructors
      
      #region Without parameters

    /// <summary>
    /// Initializes a new instance of the <see cref="HardwareTestNeeds"/> class.
    /// </summary>
    public HardwareTestNeeds()
    {
      // Intentionally does nothing.
    }

      #endregion

      #region With parameters

    /// <summary>
    /// Initializes a new instance of the <see cref="HardwareTestNeeds"/> class.
    /// </summary>
    /// <param name="parent">Owning parent of the object.</param>
    public HardwareTestNeeds(IAutosarObjectBase parent) : base(parent) {}
      
    /// <summary>
    /// Initializes a new instance of the <see cref="HardwareTestNeeds"/> class.
    /// </summary>
    /// <param name="shortName">ShortName of the object.</param>
    public HardwareTestNeeds(string shortName) : base(shortName) {}

      #endregion

    #endregion


    #region Properties
    /// <summary>
    /// Searches this element recursively for an object by its ShortName.
    /// </summary>
    /// <param name="shortName">The requested ShortName.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      // The children are searched in a fixed order, Desc, AdminData, Introduction, then
      // Annotations, and the first match wins when the same ShortName occurs in more than one.
      get
      {
        IAutosarReferrableObject foundObject;
        if (Desc != null)
        {
          foundObject = Desc[shortName];
          if (foundObject != null) { return foundObject; }
        }
        if (AdminData != null)
        {
          foundObject = AdminData[shortName];
          if (foundObject != null) { return foundObject; }
        }
        if (Introduction != null)
        {
          foundObject = Introduction[shortName];
          if (foundObject != null) { return foundObject; }
        }
        // Annotations is used without a null check here, unlike the single-valued children above.
        foundObject = Annotations[shortName];
        if (foundObject != null) { return foundObject; }
        return null;
      }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">PropertyDescriptor name of the property under which the object is referenced.
    /// Usually it corresponds with the name of a PropertyDescriptor.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered after them, so MaxLevel
      // limits the depth; every early exit added between these two lines must also restore the
      // level.
      visitor.CurrentLevel++;
      // Empty collections are skipped, so a visitor never sees them under the "ShortNameFragments"
      // or "Annotations" role.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor and Property Value Handling

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for class HardwareTestNeeds.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(HardwareTestNeeds));
          _typeDescriptor.XsdName = "HARDWARE-TEST-NEEDS";
          _typeDescriptor.QualifiedName = "HardwareTestNeeds";
          _typeDescriptor.Description = "This meta-class represents the ability to indicate that a software-component is interested in the results of the hardware test and will establish a PortPrototype to query the hardware test manager.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHardwareTestNeedsHelper.TypeDescriptor);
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

    /// <summary>
    /// Gets the class' type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property or collection.
    /// This is a helper function that allows type-independent access
    /// to properties or collections of a class.
    /// </summary>
    /// <param name="propertyName">Name of the property or collection.</param>
    /// <param name="found">Flag reporting whether the property was found.</param>
    /// <returns>Value of the property, or <c>null</c> if the property was not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object foundPropertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found) { return foundPropertyValue; }
      // This class adds no properties of its own, so anything the base does not resolve counts as
      // not found.
      found = false;
      return null;
    }

    /// <summary>
    /// Assigns a value to a property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value to be assigned.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      return false;
    }
    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Deletes a child from this object.
    /// </summary>
    /// <param name="objectToBeDeleted">Specifies the child to be deleted or specifies the
    /// parent to be searched through the whole deletion hierarchy (deletion of bidirectional
    /// associations!) to delete all children. The second case would look wrong (Don't do that at 
    /// home!), but if the model element has aggregated to a bidirectional association with 
    /// PI with EBRD semantics, this explains it because every object has to take over the
    /// deletion responsibility of its own aggregations to ensure a clean deletion of all objects.
    /// This approach does not break the explicit DeleteChild concept because deletion is done
    /// from top to bottom over all aggregations, and during this process every object only handles
    /// his own children in its base call DeleteChild, of course.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // When a real child is given, its own subtree is deleted first by passing null to it, and
      // only then is it marked deleted.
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
      }
      else 
      {
        // An object that is not a child of this one leaves the state unchanged here, apart from
        // its own subtree, which was already deleted above.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion
  }
}
