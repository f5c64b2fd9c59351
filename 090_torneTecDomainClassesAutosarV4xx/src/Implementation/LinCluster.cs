/*
 * A LIN cluster: the identifiable base members plus an optional variation point and a collection
 * of conditional variants. The collection is created on first read, so it is never null to
 * callers. Short-name lookup, visiting, deletion and XML handling all walk the members in one
 * fixed order: the inherited ShortNameFragments, LongName, Desc, AdminData, Introduction and
 * Annotations, then VariationPoint, then LinClusterVariants. The by-name get and set methods try
 * the base class first and handle only VariationPoint and LinClusterVariants themselves. Setting a
 * non-null variation point makes this cluster its parent.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// LIN specific attributes
  /// </summary>
  public class LinCluster : AutosarIdentifiableObject, ILinCluster
  {
    IVariationPoint _variationPoint;
    /// <summary>
    /// Stays null until LinClusterVariants is first read.
    /// </summary>
    ILinClusterConditionalCollection _linClusterVariants;

    static ITypeDescriptor _typeDescriptor;

    public LinCluster()
    { }
    public LinCluster(IAutosarObjectBase parent) : base(parent) { }
    public LinCluster(string shortName)
      : base(shortName) { }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Only a non-null value is re-parented. Clearing the property does not change the old
        // value's parent.
        if (value != null) value.ParentElement = this;
      }
    }

    public ILinClusterConditionalCollection LinClusterVariants
    {
      get
      {
        if (_linClusterVariants == null)
        {
          _linClusterVariants = new LinClusterConditionalCollection(this);
        }
        return _linClusterVariants;
      }
    }

    /// <summary>
    /// The members are searched in a fixed order and the first non-null hit wins. If a short name
    /// exists both under Desc and in a variant, the one under Desc is returned. Null is returned
    /// only when every member misses.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject returnValue;
        if (Desc != null)
        {
          returnValue = Desc[shortName];
          if (returnValue != null) return returnValue;
        }
        if (AdminData != null)
        {
          returnValue = AdminData[shortName];
          if (returnValue != null) return returnValue;
        }
        if (Introduction != null)
        {
          returnValue = Introduction[shortName];
          if (returnValue != null) return returnValue;
        }
        returnValue = Annotations[shortName];
        if (returnValue != null) return returnValue;

        if (VariationPoint != null)
        {
          returnValue = VariationPoint[shortName];
          if (returnValue != null) return returnValue;
        }
        // Reading LinClusterVariants here creates the empty collection if it did not exist yet.
        returnValue = LinClusterVariants[shortName];
        if (returnValue != null) return returnValue;
        return null;
      }
    }

    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced. The assignment goes through the setter, so the
      // new one gets this cluster as its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // The depth counter is raised before the children and lowered after them, and each child is
      // visited only while CurrentLevel <= MaxLevel. For example, with CurrentLevel 0 and MaxLevel
      // 0 the counter becomes 1, so only the cluster itself is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LinClusterVariants.Count > 0) LinClusterVariants.AcceptVisitor(visitor, "LinClusterVariants");
      visitor.CurrentLevel--;
    }

    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(LinCluster));
          _typeDescriptor.XsdName = "LIN-CLUSTER";
          _typeDescriptor.QualifiedName = "LinCluster";
          _typeDescriptor.Description = "LIN specific attributes";
          _typeDescriptor.RecommendedPackage = "CommunicationClusters";
          _typeDescriptor.LatestBindingTime = "postBuild";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinClusterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Only the two properties declared in this class are added here.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ILinClusterHelper.TypeDescriptor.PropertyDescriptors["LinClusterVariants"]);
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
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return returnValue;
      }

      switch (propertyName)
      {
        case "VariationPoint": found = true; return VariationPoint;
        case "LinClusterVariants": found = true; return LinClusterVariants;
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

      switch (propertyName)
      {
        case "VariationPoint":
          // A value that is not an IVariationPoint becomes null through "as", which clears the
          // variation point.
          VariationPoint = value as IVariationPoint;
          return true;
        case "LinClusterVariants":
          // The collection is cleared before the new items are added. The value must be an
          // enumerable of ILinClusterConditional: with null or any other type the foreach throws,
          // and by then the collection is already empty.
          LinClusterVariants.Clear();
          foreach (var item in (value as IEnumerable<ILinClusterConditional>))
            LinClusterVariants.Add(item);
          return true;
      }
      return false;
    }

    /// <summary>
    /// For a non-null object, its own children are deleted first and it is marked deleted. It is
    /// then detached from the first member that holds it, and the method returns.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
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
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LinClusterVariants.Contains(objectToBeDeleted as ILinClusterConditional))
      {
        LinClusterVariants.DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Reached only for a non-null object that no member holds.
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

    }

    /// <summary>
    /// Each member is written only when it has content. An empty variant collection writes no
    /// LIN-CLUSTER-VARIANTS element at all, and each variant is wrapped in its own
    /// LIN-CLUSTER-CONDITIONAL element.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (LinClusterVariants.Count > 0)
      {
        xmlWriter.WriteStartElement("LIN-CLUSTER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
        // Each item is cast to the concrete LinClusterConditional, so an item of another type
        // implementing the interface throws here.
        foreach (LinClusterConditional item in LinClusterVariants)
        {
          xmlWriter.WriteStartElement("LIN-CLUSTER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The two elements are checked once each and in sequence. VARIATION-POINT is therefore
      // picked up only when it comes before LIN-CLUSTER-VARIANTS.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader past the element ReadFromXml handled, so the next check sees the
        // following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CLUSTER-VARIANTS")
      {
        // An empty <LIN-CLUSTER-VARIANTS/> has no content, so only the final Read runs for it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each LIN-CLUSTER-CONDITIONAL adds a new variant that reads itself, and the reader is
            // then moved past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CLUSTER-CONDITIONAL")
            {
              ((IXmlFormat)LinClusterVariants.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LIN-CLUSTER-VARIANTS")
            {
              break;
            }
            else
            {
              // Any other node goes to the handler and the loop goes on. The loop ends only when
              // the closing LIN-CLUSTER-VARIANTS tag is reached.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-CLUSTER-VARIANTS");
            }
          }
        }
        // Moves past the closing tag, or past the empty element, so the caller sees the next
        // sibling.
        xmlReader.Read();
      }
    }
  }
}
