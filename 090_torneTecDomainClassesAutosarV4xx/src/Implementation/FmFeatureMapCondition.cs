/*
 * Models an element that holds one optional condition child, FmCond, next to its inherited
 * identifiable members. It covers short-name lookup, visiting, generic property access, deletion
 * and XML reading and writing. The FmCond setter reparents whatever it is given, and CreateFmCond,
 * SetPropertyValue and ReadElementsFromXml all assign through it. Property and XML methods defer
 * to the base class before handling FmCond. The visitor and delete logic handle the inherited
 * children in a fixed order and FmCond last. A single static type descriptor is built lazily and
 * shared.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class FmFeatureMapCondition : AutosarIdentifiableObject, IFmFeatureMapCondition
  {
    #region Constructors

    public FmFeatureMapCondition()
    {
    }

    public FmFeatureMapCondition(IAutosarObjectBase parent) : base(parent)
    {
    }

    public FmFeatureMapCondition(string shortName) : base(shortName)
    {
    }
    #endregion

    #region IFmFeatureMapCondition Members

    /// <summary>
    /// Assigning a value makes this object its ParentElement. Assigning null just empties the
    /// field, leaving any previous child's ParentElement as it was.
    /// </summary>
    public IFmConditionByFeaturesAndAttributes FmCond
    {
      get { return _fmCond; }
      set
      {
        _fmCond = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    IFmConditionByFeaturesAndAttributes _fmCond;


    #endregion

    #region IAutosarReferrableObject Members

    /// <summary>
    /// Looks in Desc, AdminData and Introduction when each is present, then always in Annotations,
    /// and returns the first non-null result. FmCond is never searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;

        if (Desc != null)
        {
          obj = Desc[shortName];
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

        obj = Annotations[shortName];
        if (obj != null)
        {
          return obj;
        }

        return null;
      }
    }

    #endregion

    /// <summary>
    /// Discards any existing condition, creates a new one from the factory, assigns it through the
    /// reparenting setter and returns it.
    /// </summary>
    public IFmConditionByFeaturesAndAttributes CreateFmCond()
    {
      FmCond = V4xxMain.Factory.CreateFmConditionByFeaturesAndAttributes();
      return FmCond;
    }

    /// <summary>
    /// Nothing is visited once this object is marked deleted. Children sit one level below this
    /// object; each is visited only while CurrentLevel does not exceed MaxLevel. For example, with
    /// MaxLevel 1 and CurrentLevel 0, the children are visited at level 1, and their own children
    /// at level 2 are cut off. The closing decrement returns the level to where the caller left it.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      ++visitor.CurrentLevel;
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
      if (visitor.CurrentLevel <= visitor.MaxLevel && FmCond != null)
      {
        FmCond.AcceptVisitor(visitor, "FmCond");
      }
      --visitor.CurrentLevel;

    }

    #region Implementation of ITypeDescriptorProvider

    /// <summary>
    /// Gets the actual type descriptor for this object.
    /// </summary>
    /// <returns>The type descriptor instance.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      // The descriptor is created on first use and kept for all instances. It adds FmCond as its
      // own property descriptor and links the base and interface descriptors.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FmFeatureMapCondition));
          _typeDescriptor.XsdName = "FM-FEATURE-MAP-CONDITION";
          _typeDescriptor.QualifiedName = "FMFeatureMapCondition";
          _typeDescriptor.Description = "Defines a condition which needs to be fulfilled for this mapping to become active. The condition is implemented as formula that is based on features and attributes and is defined by fmCond.";

          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureMapConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IFmFeatureMapConditionHelper.TypeDescriptor.PropertyDescriptors["FmCond"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return FmFeatureMapCondition.TypeDescriptor;
    }
    #endregion

    #region Helpers
    /// <summary>
    /// Base properties take priority. "FmCond" is handled only when the base does not know the
    /// name, and it reports found as true even if the child is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = null;
      value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      switch (propertyName)
      {
        case "FmCond":
          found = true;
          return FmCond;
        default:
          found = false;
          break;
      }
      return null;
    }

    /// <summary>
    /// For "FmCond", a value of the wrong type becomes null through the as-cast, so the child is
    /// cleared and the call still returns true.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "FmCond":
          FmCond = value as IFmConditionByFeaturesAndAttributes;
          return true;
        default:
          break;
      }
      return false;
    }
    #endregion

    /// <summary>
    /// A non-null target is emptied recursively and flagged as deleted before the search. The first
    /// slot that holds it is then cleared, and the method stops there.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Null falls into every branch, so DeleteChild(null) clears every child, and callers
      // rely on that for the recursion above.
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
      // A null argument arrives here and clears FmCond. A non-null object that matched none of the
      // slots causes the throw, even though it was already flagged as deleted.
      if (objectToBeDeleted == null || FmCond == objectToBeDeleted)
      {
        FmCond = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }


    /// <summary>
    /// The FM-COND wrapper comes after all base elements and is skipped when FmCond is null. The
    /// reader below relies on that order.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (FmCond != null)
      {
        xmlWriter.WriteStartElement("FM-COND", XmlFormatHelpers.ArNamespaceUrl);
        FmCond.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }


    /// <summary>
    /// FM-COND is read only if it is the node the base class stopped on. The final Read steps past
    /// the position the child's reader leaves it at.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FM-COND")
      {
        FmCond = CreateFmCond();
        FmCond.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
  }
}
