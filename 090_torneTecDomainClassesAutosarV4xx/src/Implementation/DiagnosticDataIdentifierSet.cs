/*
 * Models a reusable, identifiable set of diagnostic data identifier references with an optional
 * variation point. The reference list is created lazily and parents its items. The class plugs
 * into the shared framework through five paths: short-name lookup over its child elements,
 * depth-limited visitor traversal, name-based property access backed by a lazily built type
 * descriptor, child deletion, and XML element read and write. Both the base class and this class
 * read and write their own elements, in a fixed order that must match between reading and writing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticDataIdentifierSet : AutosarIdentifiableObject, IDiagnosticDataIdentifierSet
  {
    #region Constructors

    public DiagnosticDataIdentifierSet()
      : base()
    {
    }

    public DiagnosticDataIdentifierSet(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public DiagnosticDataIdentifierSet(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Attributes

    #region VariationPoint

    private IVariationPoint _variationPoint;

    /// <summary>
    /// The setter re-parents a non-null value to this set. It does not change the parent of any
    /// variation point it replaces.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      { 
        _variationPoint = value;
        if (value != null) value.ParentElement = this;
      }
    }

    #endregion

    #region DataIdentifierRefs

    private IDiagnosticDataIdentifierObjectRefCollection _dataIdentifierRefs;

    public IDiagnosticDataIdentifierObjectRefCollection DataIdentifierRefs
    {
      // The collection is created on first read with this set as its parent, so the getter never
      // returns null. Any read creates an empty collection, including the Count checks in
      // visiting, writing and deleting.
      get 
      {
        if (_dataIdentifierRefs == null)
        {
          _dataIdentifierRefs = new DiagnosticDataIdentifierObjectRefCollection(this);
        }
        return _dataIdentifierRefs; 
      }
    }

    #endregion

    #endregion

    #region AR Package

    #region indexer

    /// <summary>
    /// Gets a Referrable of this IPackageableElement with the given short name.
    /// </summary>
    /// <param name="shortName">The short name of the requested Referrable, e.g. "MyElement".</param>
    ///<returns>The Referrable of this IPackageableElement with the given short name or <b>null</b> if no such Referrable exists.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Child elements are searched in a fixed order: Desc, AdminData, Introduction, Annotations,
      // then VariationPoint, and the first non-null hit wins. DataIdentifierRefs is not searched.
      // Annotations is queried without a null check.
      get
      {
        IAutosarReferrableObject result;

        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null) return result;
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null) return result;
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null) return result;
        }
        result = Annotations[shortName];
        if (result != null) return result;
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null) return result;
        }

        return null;
      }
    }

    #endregion // indexer

    #endregion

    #region Factory

    public IVariationPoint CreateVariationPoint()
    {
      // The factory result goes through the property setter, so it is parented to this set and
      // replaces any existing variation point.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region AcceptVisitor

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;

      // The set itself is visited before the level is raised. Each child is then visited only
      // while CurrentLevel stays within MaxLevel. For example, starting at level 0 with MaxLevel
      // 0, the level becomes 1 and no child is visited.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Collections are visited only when they are non-empty, while single children are visited
      // only when they are non-null.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DataIdentifierRefs.Count > 0) DataIdentifierRefs.AcceptVisitor(visitor, "DataIdentifierRefs");
      // This decrement restores the level raised above, so sibling visits resume at the caller's
      // depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor and PropertyAccess

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The descriptor is built once on first access and shared by all instances. VariationPoint and
    /// DataIdentifierRefs borrow their property descriptors from the interface helpers.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataIdentifierSet));
          _typeDescriptor.XsdName = "DIAGNOSTIC-DATA-IDENTIFIER-SET";
          _typeDescriptor.QualifiedName = "DiagnosticDataIdentifierSet";
          _typeDescriptor.Description = @"This represents the ability to define a list of DiagnosticDataIdentifiers that can be reused in different contexts.";
          _typeDescriptor.RecommendedPackage = "DiagnosticDataIdentifierSets";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataIdentifierSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property VariationPoint
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          // Property DataIdentifierRefs
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataIdentifierSetHelper.TypeDescriptor.PropertyDescriptors["DataIdentifierRefs"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #region PropertyAccess

    #region GetPropertyValue

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so its properties take precedence over the two handled
      // here.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "DataIdentifierRefs")
      {
        found = true;
        return DataIdentifierRefs;
      }
      found = false;
      return null;
    }

    #endregion

    #region SetPropertyValue

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names the base class handles return here. A false result means neither the base nor this
      // class knows the name.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint silently becomes null.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "DataIdentifierRefs")
      {
        // The existing items are removed before copying. If the value is not an IEnumerable of
        // references, the as cast yields null and GetEnumerator throws, but only after the
        // collection has already been emptied.
        DataIdentifierRefs.Clear();
        IEnumerator<IDiagnosticDataIdentifierObjectRef> enumerator = (value as IEnumerable<IDiagnosticDataIdentifierObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IDiagnosticDataIdentifierObjectRef item = enumerator.Current;
          // Adding through the collection sets each copied item's ParentElement to the collection.
          DataIdentifierRefs.Add(item);
        }
        return true;
      }
      return false;
    }

    #endregion

    #endregion

    #endregion // TypeDescriptor and PropertyAccess

    #region DeleteChild

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null object first has its own children deleted recursively through
      // DeleteChild(null), and is then flagged deleted. Both steps happen before checking whether
      // it actually belongs to this set.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || DataIdentifierRefs.Contains(objectToBeDeleted as IDiagnosticDataIdentifierObjectRef)) { DataIdentifierRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // VariationPoint is checked last, so with a null argument this branch always returns and the
      // throw below is never reached.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; return; }

      // Reached for any object that is not a known child.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region XML Serialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its own elements first. The order below must match the order in
      // which ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);

      // Element VariationPoint
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Element DataIdentifierRefs
      if (DataIdentifierRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DATA-IDENTIFIER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IDiagnosticDataIdentifierObjectRef item in DataIdentifierRefs)
        {
          xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class consumes its own elements first, leaving the reader on the next node. So
      // VARIATION-POINT is recognised only when it comes before DATA-IDENTIFIER-REFS.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns and parents the new object, so this assignment only
        // stores the same instance again.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // This moves the reader past the variation point element so the next check sees the
        // following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDENTIFIER-REFS")
      {
        // For an empty element there are no children to read, so the loop is skipped.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-IDENTIFIER-REF")
            {
              ((IXmlFormat)DataIdentifierRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-IDENTIFIER-REFS")
            {
              break;
            }
            else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-IDENTIFIER-REFS");
          }
        }
        // This single Read steps past either the empty element or the closing DATA-IDENTIFIER-REFS
        // tag.
        xmlReader.Read();
      }
    }

    #endregion

  }
}
