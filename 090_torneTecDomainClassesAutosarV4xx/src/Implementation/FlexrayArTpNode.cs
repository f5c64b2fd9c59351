/*
 * Models an AUTOSAR FlexRay TP node, together with an ordered list of nodes, a typed reference to
 * a node and an ordered list of such references. The node owns connector references and a TP
 * address reference, both created on first access, plus an optional variation point. It exposes
 * them through short-name lookup, visitor traversal, get and set by property name, child deletion,
 * and XML reading and writing. Writing and reading both run the base class first and then handle
 * CONNECTOR-REFS, TP-ADDRESS-REF and VARIATION-POINT in that order, so the reader expects the
 * elements in that sequence. The list types set ParentElement on items added through their own Add
 * and Insert.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  #region FlexrayArTpNode

  /// <summary>
  /// Node element that combines the identifiable base members with connector references, a TP
  /// address reference and a variation point.
  /// </summary>
  public class FlexrayArTpNode : AutosarIdentifiableObject, IFlexrayArTpNode
  {
    public FlexrayArTpNode()
    {
    }

    public FlexrayArTpNode(IAutosarObjectBase parent)
      : base (parent)
    {
    }

    public FlexrayArTpNode(string shortName)
      : base (shortName)
    {
    }

    /// <summary>
    /// Backing field for ConnectorRefs, filled by the getter on first read and never reset, so
    /// ConnectorRefs never yields null.
    /// </summary>
    private IFlexrayCommunicationConnectorObjectRefCollection _connectorRefs;

    public IFlexrayCommunicationConnectorObjectRefCollection ConnectorRefs
    {
      get
      {
        // The collection is built with this node as its parent, so even reading Count creates it.
        if (_connectorRefs == null)
        {
          _connectorRefs = new FlexrayCommunicationConnectorObjectRefCollection(this);
        }
        return _connectorRefs;
      }
    }

    /// <summary>
    /// Backing field for TpAddressRef, created on first read with this node as parent; after that
    /// the property is never null, so emptiness is judged by the reference's TargetPath.
    /// </summary>
    private ITpAddressObjectRef _tpAddressRef;

    public ITpAddressObjectRef TpAddressRef
    {
      get
      {
        if (_tpAddressRef == null)
        {
          _tpAddressRef = new TpAddressObjectRef(this);
        }
        return _tpAddressRef;
      }
    }

    /// <summary>
    /// Optional variation point; unlike the references it is not created on demand and stays null
    /// until assigned.
    /// </summary>
    private IVariationPoint _variationPoint;

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // A null assignment only clears the field; a non-null one is attached to this node so that
        // it knows its owner.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #region Indexer[string]

    /// <summary>
    /// Looks the name up in the aggregated members in a fixed order: Desc, AdminData, Introduction,
    /// Annotations, then VariationPoint. The first non-null hit wins, and null comes back when none
    /// matches. ConnectorRefs and TpAddressRef are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject candidate;

        // aggregated only by 0..1
        if (Desc != null)
        {
          candidate = Desc[shortName];
          if (candidate != null)
          {
            return candidate;
          }
        }

        // aggregated only by 0..1
        if (AdminData != null)
        {
          candidate = AdminData[shortName];
          if (candidate != null)
          {
            return candidate;
          }
        }

        // aggregated only by 0..1
        if (Introduction != null)
        {
          candidate = Introduction[shortName];
          if (candidate != null)
          {
            return candidate;
          }
        }

        candidate = Annotations[shortName];
        if (candidate != null)
        {
          return candidate;
        }

        // aggregated only by 0..1
        if (VariationPoint != null)
        {
          candidate = VariationPoint[shortName];
          if (candidate != null)
          {
            return candidate;
          }
        }

        return null;
      }
    }

    #endregion

    /// <summary>
    /// Replaces any existing variation point with a new one from the factory; going through the
    /// setter attaches it to this node.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #region IVisitable Members

    /// <summary>
    /// Deleted nodes are skipped entirely. Otherwise the visitor sees this node first and then each
    /// present child with its role name. CurrentLevel is raised before the children, so with
    /// CurrentLevel 0 and MaxLevel 0 only the node itself is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ConnectorRefs.Count > 0))
      {
        ConnectorRefs.AcceptVisitor(visitor, "ConnectorRefs");
      }
      // Because the getter creates the reference on demand, this test always passes, and the TP
      // address reference is visited whenever the depth allows.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TpAddressRef != null))
      {
        TpAddressRef.AcceptVisitor(visitor, "TpAddressRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // Restores the level so that the caller's later siblings are compared against the same
      // depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region ITypeDescriptor meta class support

    /// <summary>
    /// Static cache shared by every instance, filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FlexrayArTpNode));
          _typeDescriptor.XsdName = @"FLEXRAY-AR-TP-NODE";
          _typeDescriptor.QualifiedName = @"FlexrayArTpNode";
          _typeDescriptor.Description = @"TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          // Lists every interface this class realizes, from its own down to the general object and
          // variation-point interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayArTpNodeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // The property descriptors are taken by name from the interface helpers, so these keys
          // must match the names registered there.
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpNodeHelper.TypeDescriptor.PropertyDescriptors["ConnectorRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpNodeHelper.TypeDescriptor.PropertyDescriptors["TpAddressRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> for this type.
    /// </summary>
    /// <returns>The type descriptor instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class resolves inherited properties first; only names it does not know fall through
    /// to this class's three properties. Matching is exact and case-sensitive.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "ConnectorRefs":
          {
            found = true;
            return ConnectorRefs;
          }
        case "TpAddressRef":
          {
            found = true;
            return TpAddressRef;
          }
        case "VariationPoint":
          {
            found = true;
            return VariationPoint;
          }
      }
      // An unknown name resets found to false, so callers can tell a missing property from a
      // property whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true when the base class or this class handled the name, and false for unknown
    /// names.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "ConnectorRefs":
          {
            // Replaces the whole list: it is cleared first and then refilled item by item. A value
            // that is not such a sequence gives null from the cast, and enumerating it throws
            // after the list has already been emptied.
            ConnectorRefs.Clear();
            foreach (var avalue in (value as System.Collections.Generic.IEnumerable<IFlexrayCommunicationConnectorObjectRef>))
            {
              ConnectorRefs.Add(avalue);
            }
            return true;
          }
        case "TpAddressRef":
          {
            // The reference object itself cannot be swapped; callers change its target through the
            // object that TpAddressRef returns.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'FlexrayArTpNode.TpAddressRef' is readonly.");
          }
        case "VariationPoint":
          {
            // Any value that is not an IVariationPoint becomes null and clears the variation
            // point.
            VariationPoint = value as IVariationPoint;
            return true;
          }
      }
      return false;
    }

    #endregion

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The given object first has its own children deleted and is marked deleted, before the
      // search for the member that holds it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // Once the owning member is found the method stops; with a null argument it continues and
        // clears every member in turn.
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
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || ConnectorRefs.Contains(objectToBeDeleted as IFlexrayCommunicationConnectorObjectRef))
      {
        ConnectorRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This last branch returns in every case, so a null argument ends here after all members
      // have been cleared.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        return;
      }

      // Reached only when no listed member holds the object; by then it has already been marked
      // deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region xml stuff

    /// <summary>
    /// Writes the base elements first, then this class's elements in schema order, each in the
    /// AUTOSAR namespace.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // An empty list is left out entirely instead of writing an empty CONNECTOR-REFS wrapper.
      if (ConnectorRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONNECTOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var connectorRefsItem in ConnectorRefs)
        {
          xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
          connectorRefsItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // The reference always exists, so an unset one is recognized by an empty TargetPath and is
      // not written.
      if ((TpAddressRef != null) && !string.IsNullOrEmpty(TpAddressRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        TpAddressRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }


      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each optional element is consumed only when the reader is already on it, in the same order
    /// the writer uses. After each element an extra Read moves past it to the next sibling.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONNECTOR-REFS"))
      {
        // For an empty CONNECTOR-REFS element the loop is skipped, and the Read after the block
        // steps past that single tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONNECTOR-REF"))
            {
              // The item is added to the list before it is read, so it already has its parent
              // while it parses.
              var objectToRead = ConnectorRefs.AddNew();
              objectToRead.ReadFromXml(xmlReader);

              // Moves past the node where the item's own reading stopped, onto the next child or
              // the closing CONNECTOR-REFS tag.
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONNECTOR-REFS"))
            {
              break;
            }
            else
            {
              // Whitespace, comments and unknown elements go to this handler. The loop ends only
              // on the closing tag, so the handler must move the reader forward.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONNECTOR-REFS");
            }
          }
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-ADDRESS-REF"))
      {
        // Reads into the reference that the getter created, because the property cannot be
        // assigned.
        TpAddressRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }


      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // A fresh variation point replaces any existing one before its content is read.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }

  #endregion

  #region FlexrayArTpNodeCollection

  /// <summary>
  /// ordered list of <see cref="FlexrayArTpNode"></see>
  /// </summary>
  public class FlexrayArTpNodeCollection : AutosarObjectCollection<IFlexrayArTpNode>, IFlexrayArTpNodeCollection
  {
    public FlexrayArTpNodeCollection()
    {
    }

    public FlexrayArTpNodeCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the <see cref="IFlexrayArTpNode">FlexrayArTpNode</see> with the specified short name.
    /// </summary>
    public IFlexrayArTpNode this[string shortName]
    {
      // Linear search that returns the first child with an equal short name, or null when none
      // matches. With duplicate names, later ones are never found.
      get
      {
        foreach (var child in this)
        {
          if (child.ShortName == shortName)
          {
            return child;
          }
        }
        return null;
      }

      // Replaces the first child with a matching name, removes it when the value is null, or
      // appends the value when no child matches. A null value with no match changes nothing.
      set
      {
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName != shortName)
          {
            continue;
          }

          if (value != null)
          {
            this[i] = value;
            value.ParentElement = this;
          }
          else
          {
            RemoveAt(i);
          }
          return;
        }
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Declared new rather than override, so the parent is set only when the call resolves to this
    /// class; a call through the base class type goes to base.Add alone.
    /// </summary>
    public new void Add(IFlexrayArTpNode item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates the node through the factory and adds it. The short name is set only when one is
    /// given; otherwise the factory's default stays.
    /// </summary>
    public IFlexrayArTpNode AddNew(string shortName = null)
    {
      IFlexrayArTpNode newChild = V4xxMain.Factory.CreateFlexrayArTpNode();
      Add(newChild);
      if (shortName != null)
      {
        newChild.ShortName = shortName;
      }
      return newChild;
    }

    /// <summary>
    /// Inserts at the index the base list accepts and then attaches the item to this collection.
    /// </summary>
    public new void Insert(int index, IFlexrayArTpNode item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the collection's own Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      Sort();
    }
  }

  #endregion

  #region FlexrayArTpNodeObjectRef

  /// <summary>
  /// Reference whose Dest records the kind of element it points to; the target itself is resolved
  /// by the base class.
  /// </summary>
  public class FlexrayArTpNodeObjectRef : AutosarObjectRef, IFlexrayArTpNodeObjectRef
  {
    public FlexrayArTpNodeObjectRef()
    {
    }

    public FlexrayArTpNodeObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Target kind; until it is set or read from XML it holds the enum's default value.
    /// </summary>
    private FlexrayArTpNodeSubtypesEnum _dest;

    public FlexrayArTpNodeSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }

    private string _blueprintValue;

    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set
      {
        _blueprintValue = value;
      }
    }

    /// <summary>
    /// Returns the resolved target only when Dest names a FlexRay TP node. Other Dest values, or a
    /// target of another type, give null. The setter stores the target and sets Dest to match.
    /// </summary>
    public IFlexrayArTpNode Target
    {
      get
      {
        switch (Dest)
        {
          case FlexrayArTpNodeSubtypesEnum.FLEXRAY_AR_TP_NODE:
            {
              return TargetAsReferrable as IFlexrayArTpNode;
            }
        }
        return null;
      }
      set
      {
        TargetAsReferrable = value;
        Dest = FlexrayArTpNodeSubtypesEnum.FLEXRAY_AR_TP_NODE;
      }
    }

    #region IVisitable Members

    /// <summary>
    /// Visits only this reference; it has no child objects to walk.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    #endregion

    #region ITypeDescriptor meta class support

    private static ITypeDescriptor _typeDescriptor;

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(FlexrayArTpNodeObjectRef));
          _typeDescriptor.XsdName = @"FlexrayArTpNodeObjectRef";
          _typeDescriptor.QualifiedName = @"FlexrayArTpNodeObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayArTpNodeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Publishes Dest and BlueprintValue as the properties this reference adds.
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayArTpNodeObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> for this type.
    /// </summary>
    /// <returns>The type descriptor instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "Dest":
          {
            found = true;
            return Dest;
          }
        case "BlueprintValue":
          {
            found = true;
            return BlueprintValue;
          }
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
        case "Dest":
          // Unboxing requires the value to be a boxed enum of this type; anything else throws an
          // invalid cast exception.
          Dest = (FlexrayArTpNodeSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          // Values that are not strings become null, which removes the BLUEPRINT-VALUE attribute
          // on the next write.
          BlueprintValue = value as string;
          return true;
      }
      return false;
    }

    #endregion

    #region xml stuff

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written, with underscores turned into hyphens; FLEXRAY_AR_TP_NODE becomes
      // FLEXRAY-AR-TP-NODE.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // BLUEPRINT-VALUE is written only when it has been set.
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Handles the single attribute the reader is positioned on and ignores names this class does
      // not know.
      switch (xmlReader.LocalName)
      {
        case "DEST":
          // Undoes the writer's mapping by turning hyphens back into underscores; when parsing
          // fails, Dest keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out FlexrayArTpNodeSubtypesEnum val, this, "Dest"))
          {
            Dest = val;
          }
          return;
        case "BLUEPRINT-VALUE":
          BlueprintValue = xmlReader.ReadContentAsString();
          return;
      }
    }

    #endregion
  }

  #endregion

  #region FlexrayArTpNodeObjectRefCollection

  /// <summary>
  /// Implementation of the ordered list of <see cref="FlexrayArTpNodeObjectRef">FlexrayArTpNodeObjectRef</see>.
  /// </summary>
  public class FlexrayArTpNodeObjectRefCollection : AutosarObjectCollection<IFlexrayArTpNodeObjectRef>, IFlexrayArTpNodeObjectRefCollection
  {
    public FlexrayArTpNodeObjectRefCollection()
    {
    }

    public FlexrayArTpNodeObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Attaches the item to this collection after adding it, when the call resolves to this class.
    /// </summary>
    public new void Add(IFlexrayArTpNodeObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Builds the reference directly rather than through the factory, and then adds and attaches
    /// it.
    /// </summary>
    public IFlexrayArTpNodeObjectRef AddNew()
    {
      IFlexrayArTpNodeObjectRef newChild = new FlexrayArTpNodeObjectRef();
      Add(newChild);
      return newChild;
    }

    /// <summary>
    /// Inserts at the given index and then attaches the item to this collection.
    /// </summary>
    public new void Insert(int index, IFlexrayArTpNodeObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      Sort();
    }
  }

  #endregion

}
