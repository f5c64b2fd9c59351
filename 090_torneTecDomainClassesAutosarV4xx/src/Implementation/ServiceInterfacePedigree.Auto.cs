/*
 * Models a versioned group of service interface references as an identifiable AUTOSAR element that
 * also holds an optional variation point. Generic access goes through GetPropertyValue and
 * SetPropertyValue, which ask the base class first and then handle the two members declared here.
 * AcceptVisitor, DeleteChild and the XML reader and writer each walk the children in a fixed
 * order. ReadElementsFromXml expects VARIATION-POINT before SERVICE-INTERFACE-REFS, the same order
 * WriteElementsAsXml emits after the base elements. One static type descriptor is built on first
 * access and shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Linq;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  using Foundation;
  using Foundation.Implementation;

  /// <summary>
  /// Collection of ServiceInterfaces that belong to the same versioning.
  /// </summary>
  public class ServiceInterfacePedigree : AutosarIdentifiableObject, IServiceInterfacePedigree
  {
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Stays null until ServiceInterfaceRefs is first read.
    /// </summary>
    private IServiceInterfaceObjectRefCollection _serviceInterfaceRefs;

    /// <summary>
    /// Cache filled by the TypeDescriptor getter and shared by every instance of the class.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #region constructors

    public ServiceInterfacePedigree()
      : base()
    {
    }

    public ServiceInterfacePedigree(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public ServiceInterfacePedigree(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region properties

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Only a non-null value has its ParentElement pointed at this object; assigning null just
        // clears the field.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IServiceInterfaceObjectRefCollection ServiceInterfaceRefs
    {
      get
      {
        // Lazy creation means the getter never returns null, and the new collection is built with
        // this element as its owner.
        if (_serviceInterfaceRefs == null)
        {
          _serviceInterfaceRefs = new ServiceInterfaceObjectRefCollection(this);
        }
        return _serviceInterfaceRefs;
      }
    }

    /// <summary>
    /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
    /// VariationPoint in that order and returns the first non-null hit; ServiceInterfaceRefs is not
    /// searched, so a name found only there yields null.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject collObj;
        if (Desc != null)
        {
          collObj = Desc[shortName];
          if (collObj != null)
          {
            return collObj;
          }
        }
        if (AdminData != null)
        {
          collObj = AdminData[shortName];
          if (collObj != null)
          {
            return collObj;
          }
        }
        if (Introduction != null)
        {
          collObj = Introduction[shortName];
          if (collObj != null)
          {
            return collObj;
          }
        }
        collObj = Annotations[shortName];
        if (collObj != null)
        {
          return collObj;
        }
        if (VariationPoint != null)
        {
          collObj = VariationPoint[shortName];
          if (collObj != null)
          {
            return collObj;
          }
        }
        return null;
      }
    }
    #endregion

    public IVariationPoint CreateVariationPoint()
    {
      // Assigning through the property setter makes this element the new point's parent and
      // replaces any existing point.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #region visitor support

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with all its children.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are visited, so each child is visited only while
      // CurrentLevel <= MaxLevel; with CurrentLevel 0 and MaxLevel 0, it becomes 1 here and no
      // child is visited.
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
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInterfaceRefs.Count > 0)
      {
        ServiceInterfaceRefs.AcceptVisitor(visitor, "ServiceInterfaceRefs");
      }
      // Restores the depth so the caller's next sibling is checked against the original level.
      --visitor.CurrentLevel;
    }
    #endregion

    #region properties from interface IAutosarObject

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once; later calls return the cached descriptor unchanged.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ServiceInterfacePedigree));
          _typeDescriptor.XsdName = "SERVICE-INTERFACE-PEDIGREE";
          _typeDescriptor.QualifiedName = "ServiceInterfacePedigree";
          _typeDescriptor.Description = "Collection of ServiceInterfaces that belong to the same versioning.";
          _typeDescriptor.RecommendedPackage = "ServiceInterfacePedigrees";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfacePedigreeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken from the helper descriptors of the declaring interfaces
          // rather than built here.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfacePedigreeHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceRefs"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property of the same name wins; found separates
      // "unknown name" from "known but null", for example VariationPoint unset returns null with
      // found true.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "ServiceInterfaceRefs")
      {
        found = true;
        return ServiceInterfaceRefs;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // A value of another type becomes null through the as cast, which clears the variation
        // point, yet true is still returned.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "ServiceInterfaceRefs")
      {
        // The collection is replaced, not merged: it is cleared before the new items are added.
        ServiceInterfaceRefs.Clear();
        // The value must be an IEnumerable<IServiceInterfaceObjectRef>; a null or differently
        // typed value makes the cast null and GetEnumerator throws NullReferenceException.
        IEnumerator<IServiceInterfaceObjectRef> enumerator = (value as IEnumerable<IServiceInterfaceObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IServiceInterfaceObjectRef newItem = enumerator.Current;
          ServiceInterfaceRefs.Add(newItem);
        }
        return true;
      }
      // False tells the caller that neither the base class nor this class knows the name.
      return false;
    }
    #endregion

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The target's own children are removed first by the null call, then it is flagged, so
        // AcceptVisitor skips it afterwards.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a null argument every branch runs and clears its member; with an object, the first
      // branch that holds it clears it and returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ServiceInterfaceRefs.Contains(objectToBeDeleted as IServiceInterfaceObjectRef))
      {
        ServiceInterfaceRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This branch returns in both cases, so a null argument never reaches the throw.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }
      // An object that matches no branch reaches this exception.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region xml handling

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, which fixes the order ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all.
      if (this.ServiceInterfaceRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SERVICE-INTERFACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        // Each reference is wrapped in its own SERVICE-INTERFACE-REF element inside the collection
        // element.
        foreach (IServiceInterfaceObjectRef serviceInterfaceRef_ in this.ServiceInterfaceRefs)
        {
          xmlWriter.WriteStartElement("SERVICE-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
          serviceInterfaceRef_.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The checks below act on whatever node the base reader leaves current; an element with a
      // different name is left unread.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property, so this assignment stores the same
        // object again.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader one node past where ReadFromXml leaves it, so the next check sees the
        // following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-REFS")
      {
        // An empty <SERVICE-INTERFACE-REFS/> has no children and no end tag, so the loop is
        // skipped and only the final Read advances.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-REF")
            {
              // AddNew appends a fresh reference to the collection before its content is read into
              // it.
              this.ServiceInterfaceRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-INTERFACE-REFS")
            {
              break;
            }
            else
            {
              // Any other node is handed to the helper, and the loop only exits on the matching
              // end element.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INTERFACE-REFS");
            }
          }
        }
        // Consumes either the closing SERVICE-INTERFACE-REFS tag or the empty element itself.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
