/*
 * Models one Request Download diagnostic service instance as an element with an optional variation
 * point, two single references and a collection of memory range references. The three reference
 * members are created on first read by their getters, so the XML writer skips single references
 * whose TargetPath is empty. Lookup by short name, visitor traversal, property access by name and
 * child deletion each cover the inherited members as well as this class's own. XML reading expects
 * the child elements in the same fixed order the writer produces: variation point, access
 * permission, memory ranges, download class.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations members used
  /// below are inherited from AutosarIdentifiableObject; this class adds only the variation point
  /// and the three references.
  /// </summary>
  public class DiagnosticRequestDownload
    : AutosarIdentifiableObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, IDiagnosticMemoryAddressableRangeAccess, IDiagnosticMemoryByAddress, IDiagnosticRequestDownload, GalroDorPackage_Element
  {
    #region Constructors

    /// <summary>
    /// Leaves every member null; the reference members are filled in lazily on first access.
    /// </summary>
    public DiagnosticRequestDownload()
    {
    }

    public DiagnosticRequestDownload(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public DiagnosticRequestDownload(String shortName)
      : base(shortName)
    {
    }

    #endregion Constructors

    #region Members

    /// <summary>
    /// Unlike the reference fields, the variation point is never created lazily and stays null
    /// until it is assigned or CreateVariationPoint is called.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// These reference fields start null and are filled only by their property getters, which pass
    /// this element as owner.
    /// </summary>
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    private IDiagnosticMemoryIdentifierObjectRefCollection _memoryRangeRefs;
    private IDiagnosticRequestDownloadClassObjectRef _requestDownloadClassRef;

    #endregion Members

    #region IHasVariationPoint members

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // A null value clears the field without touching the ParentElement of the variation point
        // held before.
        if (value != null)
        {
          // Links the variation point back to this element as its owner.
          value.ParentElement = this;
        }
      }
    }

    #endregion IHasVariationPoint members

    #region Properties

    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // Because of the lazy creation, the getter never returns null, and merely reading the
        // property creates an empty reference.
        if (_accessPermissionRef == null)
        {
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }
        return _accessPermissionRef;
      }
    }

    public IDiagnosticMemoryIdentifierObjectRefCollection MemoryRangeRefs
    {
      get
      {
        if (_memoryRangeRefs == null)
        {
          // Created on first read, so callers can add items without ever assigning a collection.
          _memoryRangeRefs = new DiagnosticMemoryIdentifierObjectRefCollection(this);
        }
        return _memoryRangeRefs;
      }
    }

    public IDiagnosticRequestDownloadClassObjectRef RequestDownloadClassRef
    {
      get
      {
        if (_requestDownloadClassRef == null)
        {
          _requestDownloadClassRef = new DiagnosticRequestDownloadClassObjectRef(this);
        }
        return _requestDownloadClassRef;
      }
    }

    #endregion Properties

    #region IContainer members

    /// <summary>
    /// Fast search of a IAutosarReferrableObject by its ShortName
    /// </summary>
    public override IAutosarReferrableObject this[String shortName]
    {
      get
      {
        // Children are searched in a fixed order (Desc, AdminData, Introduction, Annotations,
        // VariationPoint), and the first non-null hit wins, so a short name found in Desc hides
        // the same name further down.
        IAutosarReferrableObject result = null;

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

        // Returns null when nothing matches; the reference members are not part of this search.
        return null;
      }
    }

    #endregion IContainer members

    #region Create methods

    public IVariationPoint CreateVariationPoint()
    {
      // Assigns through the VariationPoint setter so the new object gets this element as
      // ParentElement; any existing variation point is replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion Create methods

    #region IVisitable implementation

    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      // A deleted element is skipped together with all of its children.
      if (IsDeleted) return;

      visitor.Visit(this, role);

      // Children are visited only while the raised level stays at or below MaxLevel; for example,
      // with CurrentLevel 2 and MaxLevel 2 it becomes 3, so no child is visited.
      ++visitor.CurrentLevel;
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // The lazy getters make both single-reference checks always true, so a visit also creates
      // empty references that did not exist before.
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && AccessPermissionRef != null) AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && MemoryRangeRefs.Count > 0) MemoryRangeRefs.AcceptVisitor(visitor, "MemoryRangeRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel
        && RequestDownloadClassRef != null) RequestDownloadClassRef.AcceptVisitor(visitor, "RequestDownloadClassRef");
      // Restores the level so the elements visited after this one see the same depth.
      --visitor.CurrentLevel;
    }

    #endregion IVisitable implementation

    #region IAutosarObject members

    /// <summary>
    /// Shared by all instances and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Filled in only once; later reads return the same descriptor object.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestDownload));
          _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-DOWNLOAD";
          _typeDescriptor.QualifiedName = "DiagnosticRequestDownload";
          _typeDescriptor.Description = "This represents an instance of the \"Request Download\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestDownloadHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                      _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                      // Property descriptors are looked up by name in the interface helper
                      // descriptors, so these four names must match the names those helpers
                      // register.
                      _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                      _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                      _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor.PropertyDescriptors["MemoryRangeRefs"]);
                      _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestDownloadHelper.TypeDescriptor.PropertyDescriptors["RequestDownloadClassRef"]);
                  }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the static descriptor, so every instance reports the same one.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so a name known to the base class never reaches the
      // checks below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "AccessPermissionRef")
      {
        found = true;
        return AccessPermissionRef;
      }
      if (propertyName == "MemoryRangeRefs")
      {
        found = true;
        return MemoryRangeRefs;
      }
      if (propertyName == "RequestDownloadClassRef")
      {
        found = true;
        return RequestDownloadClassRef;
      }

      // Setting found to false marks the name as unknown; a null return alone cannot, because a
      // known property may itself be null.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are handled first; only names the base rejects fall through to this
      // class's own properties.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "AccessPermissionRef")
      {
        // The reference objects are created internally by their getters and cannot be replaced
        // through this method.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestDownload.AccessPermissionRef' is readonly.");
      }
      if (propertyName == "MemoryRangeRefs")
      {
        // Replaces the whole collection: it is cleared first, then each supplied item is added in
        // enumeration order.
        MemoryRangeRefs.Clear();
        IEnumerator<IDiagnosticMemoryIdentifierObjectRef> enumerator = (value as IEnumerable<IDiagnosticMemoryIdentifierObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IDiagnosticMemoryIdentifierObjectRef item = enumerator.Current;
          MemoryRangeRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "RequestDownloadClassRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestDownload.RequestDownloadClassRef' is readonly.");
      }

      // Returning false means the name belongs neither to the base class nor to this class.
      return false;
    }

    #endregion IAutosarObject members

    /// <summary>
    /// Deletes a child of this.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Clears the child's own children first by passing null, then marks it deleted so that
        // visitors skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a null argument every branch below runs, so all children are cleared; with a specific
      // object, only the first matching branch runs and then returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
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
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (MemoryRangeRefs.Contains(objectToBeDeleted as IDiagnosticMemoryIdentifierObjectRef)))
      {
        MemoryRangeRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This branch comes last because it returns in both modes, which ends the cascade for a null
      // argument.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null; // Deletion of attached variation-point leads to deletion of all attached elements
        return;
      }

      // Reached only for a non-null object that matched none of the members above, for example
      // either single reference object, since no branch handles those.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region IXmlFormat members

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Base elements are written first, matching the order in which ReadElementsFromXml consumes
      // them.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Skips references whose TargetPath is null or empty, such as those created only by reading
      // the property, so untouched references produce no XML.
      if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (MemoryRangeRefs.Count > 0)
      {
        // Writes one MEMORY-RANGE-REF per item inside a MEMORY-RANGE-REFS wrapper; an empty
        // collection writes nothing rather than an empty wrapper.
        xmlWriter.WriteStartElement("MEMORY-RANGE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDiagnosticMemoryIdentifierObjectRef> enumerator = MemoryRangeRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          IDiagnosticMemoryIdentifierObjectRef item = enumerator.Current;
          xmlWriter.WriteStartElement("MEMORY-RANGE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (RequestDownloadClassRef != null && !string.IsNullOrEmpty(RequestDownloadClassRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REQUEST-DOWNLOAD-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)RequestDownloadClassRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // After the base elements, each block below checks the current node for one element and, if
      // it matches, reads that element and moves past it.
      base.ReadElementsFromXml(xmlReader);

      // Each element is optional but must appear in this order; an element that appears out of
      // order is not read here and stays on the reader for the caller.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
        && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // Moves the reader beyond the element just read, so the next check sees the following
        // node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
        && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
        && xmlReader.LocalName == "MEMORY-RANGE-REFS")
      {
        // An empty MEMORY-RANGE-REFS element has no end tag, so the loop is skipped and only the
        // Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the closing MEMORY-RANGE-REFS tag; each MEMORY-RANGE-REF becomes a new
          // collection item, and any other node is handed to HandleUnexpectedXmlNode.
          while ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "MEMORY-RANGE-REFS"))
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element
              && xmlReader.LocalName == "MEMORY-RANGE-REF"))
            {
              ((IXmlFormat)MemoryRangeRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MEMORY-RANGE-REFS");
          }
        }
        // Consumes the closing tag, or the empty element itself when there were no items.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
        && xmlReader.LocalName == "REQUEST-DOWNLOAD-CLASS-REF")
      {
        ((IXmlFormat)RequestDownloadClassRef).ReadFromXml(xmlReader);
        // Moves past the last optional element so the caller continues with the node that follows.
        xmlReader.Read();
      }
    }

    #endregion IXmlFormat members
  }
}
