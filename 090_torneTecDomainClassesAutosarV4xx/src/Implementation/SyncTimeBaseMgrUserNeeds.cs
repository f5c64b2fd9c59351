/*
 * Models an AUTOSAR element that adds no attributes of its own, so every override works only on
 * the members inherited from AutosarIdentifiableObject. Callers can find a child by short name,
 * walk the object with a depth-limited visitor, read or write properties by name through the base
 * class, and delete children. A static type descriptor is built on first use and shared by all
 * instances.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SyncTimeBaseMgrUserNeeds : AutosarIdentifiableObject, IServiceNeeds, ISyncTimeBaseMgrUserNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
  {
    #region Constructors
    public SyncTimeBaseMgrUserNeeds() :
      base()
    {
    }

    public SyncTimeBaseMgrUserNeeds(IAutosarObjectBase parent) :
      base(parent)
    {
    }

    public SyncTimeBaseMgrUserNeeds(string shortName) :
      base(shortName)
    {
    }
    #endregion

    #region Other Properties
    #endregion

    #region Overrides
    /// <summary>
    /// Provides fast access to child objects by name.
    /// </summary>
    /// <value>The referenced IAutosarReferrableObject or null</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Members are searched in a fixed order: Desc, AdminData, Introduction, then Annotations.
        // The first non-null hit wins, so a name found under both Desc and Annotations resolves to
        // the child in Desc. ShortNameFragments and LongName are not searched.
        IAutosarReferrableObject result;
        if (Desc != null)
        {
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null)
            return result;
        }
        if (AdminData != null)
        {
          result = ((IAutosarObject)AdminData)[shortName];
          if (result != null)
            return result;
        }
        if (Introduction != null)
        {
          result = ((IAutosarObject)Introduction)[shortName];
          if (result != null)
            return result;
        }
        // Annotations is used without a null check here and in the other overrides, so it must
        // always be set.
        result = Annotations[shortName];
        if (result != null)
          return result;

        // Reached when no searched member holds a child with this short name.
        return null;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped whole: the visitor is never called for it or for anything
      // below it.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised before the children are visited, so each child is seen one level
      // deeper. For example, with CurrentLevel 0 and MaxLevel 0, this object is visited, the level
      // becomes 1, and 1 <= 0 fails, so no child is visited.
      visitor.CurrentLevel++;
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
      // Restores the caller's level so the caller's next sibling is visited at the same depth as
      // this object.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Returns type descriptor that applies for the current object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on the first access and cached in the static field; later calls return the same
        // instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SyncTimeBaseMgrUserNeeds));
          _typeDescriptor.XsdName = "SYNC-TIME-BASE-MGR-USER-NEEDS";
          _typeDescriptor.QualifiedName = "SyncTimeBaseMgrUserNeeds";
          _typeDescriptor.Description = "Specifies the needs on the configuration of the Synchronized Time-base Manager for one time-base. This class currently contains no attributes. An instance of this class is used to find out which ports of a software-component belong to this time-base in order to group the request and response ports of the same time-base. The actual time-base value is stored in the PortDefinedArgumentValue of the respective port specification.";
          // Links to the parent's descriptor, so inherited members are described there rather than
          // repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists this interface together with every interface it inherits, down to the base
          // object interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISyncTimeBaseMgrUserNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

        }
        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The class has no own properties, so only the base class can resolve a name. Unknown names
      // come back as null with found set to false.
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns whatever the base reports, because there are no local properties to try after it.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      return false;
    }

    /// <summary>
    /// Deletes a child object.
    /// </summary>
    /// <param name="objectToBeDeleted">Child object.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first clears its own members by taking the null path, then is flagged as
        // deleted, which makes AcceptVisitor skip it from then on.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // Branches are tried in order; for a non-null object the first match wins. A null
      // argument takes every branch in turn.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
        { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
        { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
        { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
        { Introduction = null; if (objectToBeDeleted != null) return; }
      // A non-null object that matched no earlier member ends at the exception. A null argument
      // ends here after the annotations are cleared.
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
        Annotations.DeleteChild(objectToBeDeleted);
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
  }
}
