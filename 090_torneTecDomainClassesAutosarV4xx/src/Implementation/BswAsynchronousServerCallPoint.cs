/*
 * Models a call point that invokes a server entry asynchronously, together with a reference type
 * that points at such call points. The call point owns three children: a lazily created list of
 * context-limitation references, an optional variation point, and a lazily created called-entry
 * reference. Visiting, name-keyed property access, deletion and XML reading and writing all handle
 * these children in the same fixed order, after the base class has handled its own members. The
 * reference type stores a destination subtype and an optional blueprint value, and writes them as
 * XML attributes. Both types describe themselves through a static type descriptor built on first
 * use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// The three constructors only forward to the base class. Child objects are not created here;
  /// they are created on first access.
  /// </summary>
  public class BswAsynchronousServerCallPoint : AutosarReferrableObject, IBswAsynchronousServerCallPoint
  {
    #region Implementation

    public BswAsynchronousServerCallPoint()
      : base()
    {
    }

    public BswAsynchronousServerCallPoint(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public BswAsynchronousServerCallPoint(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region IBswAsynchronousServerCallPoint implementation

    /// <summary>
    /// Stays null until the getter first runs. From then on the same collection is returned, and
    /// this object is its parent.
    /// </summary>
    private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
    public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
    {
      get
      {
        if ( _contextLimitationRefs == null )
          _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
        return _contextLimitationRefs;
      }
    }

    /// <summary>
    /// Optional child. Null means the call point has no variation point.
    /// </summary>
    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        // The setter also points the new value's ParentElement back at this object. A null value
        // just clears the field.
        _variationPoint = value;
        if ( value != null )
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Created on first read, like the context-limitation list. The property has no setter, so the
    /// target is changed through this reference object itself.
    /// </summary>
    private IBswModuleClientServerEntryObjectRef _calledEntryRef;
    public IBswModuleClientServerEntryObjectRef CalledEntryRef
    {
      get
      {
        if ( _calledEntryRef == null )
          _calledEntryRef = new BswModuleClientServerEntryObjectRef(this);
        return _calledEntryRef;
      }
    }

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short names are resolved only through the variation point. Without one, every lookup
        // returns null.
        if ( VariationPoint != null )
        {
          return VariationPoint[shortName];
        }

        return null;
      }
    }

    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter, so the new object's parent is set. Any existing
      // variation point is replaced.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    #endregion

    #region IAutosarObject implementation

    #region Visitor

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped.
      if ( IsDeleted )
        return;
      visitor.Visit(this, role);

      // The level is raised once for all children, and each child is visited only while the level
      // stays at or below MaxLevel. For example, if the caller is at level 2 with MaxLevel 2, the
      // level becomes 3 and no child is visited. The decrement at the end must stay balanced with
      // this increment, or sibling traversals would see the wrong depth.
      visitor.CurrentLevel++;
      if ( (visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0) )
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      // Reading the Count makes the getter create the empty collection if it does not exist yet.
      if ( (visitor.CurrentLevel <= visitor.MaxLevel) && (ContextLimitationRefs.Count > 0) )
      {
        ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
      }
      if ( (visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null) )
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // The getter creates the reference on first use, so this check passes and the reference is
      // visited whenever the level allows.
      if ( (visitor.CurrentLevel <= visitor.MaxLevel) && (CalledEntryRef != null) )
      {
        CalledEntryRef.AcceptVisitor(visitor, "CalledEntryRef");
      }
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type descriptor

    /// <summary>
    /// Shared by all instances and filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if( _typeDescriptor == null )
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswAsynchronousServerCallPoint));
          _typeDescriptor.XsdName = @"BSW-ASYNCHRONOUS-SERVER-CALL-POINT";
          _typeDescriptor.QualifiedName = @"BswAsynchronousServerCallPoint";
          _typeDescriptor.Description = @"Represents an asynchronous procedure call point via the BSW Scheduler.";
          // Links to the base type's descriptor, so metadata lookups can walk up the inheritance
          // chain.
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswAsynchronousServerCallPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleCallPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are taken by name from the helper descriptors of the interfaces
          // that declare each property, rather than built here.
          _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleCallPointHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"] );
          _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );
          _typeDescriptor.PropertyDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswAsynchronousServerCallPointHelper.TypeDescriptor.PropertyDescriptors["CalledEntryRef"] );
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Properties access

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Names known to the base class are resolved first, so a base property with the same name
      // wins. The found flag is reset at the end so that unknown names report false.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
      if (propertyName == @"ContextLimitationRefs")
      {
        found = true;
        return ContextLimitationRefs;
      }
      if (propertyName == @"VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == @"CalledEntryRef")
      {
        found = true;
        return CalledEntryRef;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == @"ContextLimitationRefs")
      {
        // The existing list is emptied before the copy. If the value is not a sequence of these
        // references, the cast yields null and the foreach throws after the list has already been
        // cleared.
        ContextLimitationRefs.Clear();
        foreach(IBswDistinguishedPartitionObjectRef o in (value as IEnumerable<IBswDistinguishedPartitionObjectRef>) )
        {
          ContextLimitationRefs.Add(o);
        }
        return true;
      }
      if (propertyName == @"VariationPoint")
      {
        // The setter runs, so the parent link is set. A value that is not an IVariationPoint
        // becomes null and removes the variation point.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == @"CalledEntryRef")
      {
        // Whole-reference assignment is refused. Callers must edit the object returned by
        // CalledEntryRef instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswAsynchronousServerCallPoint.CalledEntryRef' is readonly.");
      }
      return false;
    }

    #endregion

    #region Object relationship management

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if ( objectToBeDeleted != null )
      {
        // First clears the child's own children by passing null, then marks the child deleted,
        // before it is removed from this object.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument runs both branches, so the fragments and the VariationPoint are
      // cleared. An object that is neither a fragment nor the current VariationPoint
      // throws, though by then it has already been flagged IsDeleted.
      if ( (objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) )
        { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // With a null argument, the context-limitation references are cleared as well. Only
      // fragments, these references and the variation point are matched here; any other object
      // falls through to the throw.
      if ( (objectToBeDeleted == null) || ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef) )
        { ContextLimitationRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if ( (objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted) )
        this.VariationPoint = null;
      else
        throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region XML serialization

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its elements first. The order after it matches the order
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      // An empty list writes no wrapper element at all, rather than an empty
      // CONTEXT-LIMITATION-REFS.
      if ( ContextLimitationRefs.Count > 0 )
      {
        xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach ( IBswDistinguishedPartitionObjectRef item in ContextLimitationRefs )
        {
          xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ( VariationPoint != null )
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The reference always exists once read, so the element is emitted only when it actually
      // names a target path.
      if (CalledEntryRef != null && !String.IsNullOrEmpty(CalledEntryRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CALLED-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
        CalledEntryRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base class has read its elements, the reader is expected to rest on the next
      // child element. Each optional element below is checked in turn and skipped if absent, so
      // elements in a different order would not be picked up here.
      base.ReadElementsFromXml(xmlReader);
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS" )
      {
        // For an empty element such as <CONTEXT-LIMITATION-REFS/>, the loop is skipped and the
        // Read after it moves past the element.
        if ( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
          while(true)
          {
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REF" )
            {
              // A new entry is added to the list and fills itself from the current element. The
              // following Read then steps past it to the next sibling.
              ContextLimitationRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS" )
              break;
            // Any other node goes to the shared handler. The loop ends only on the closing wrapper
            // tag, so the handler must move the reader forward.
            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
          }
        }
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
      {
        // CreateVariationPoint already assigns the property, so this assignment stores the same
        // object again. The object's parent is set before it reads its content.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALLED-ENTRY-REF" )
      {
        // The existing lazily created reference reads its content in place; no new object is made.
        CalledEntryRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion

    #endregion

  }

  /// <summary>
  /// A typed reference to a call point. It adds a destination subtype and an optional blueprint
  /// value to the base reference.
  /// </summary>
  public class BswAsynchronousServerCallPointObjectRef : AutosarObjectRef, IBswAsynchronousServerCallPointObjectRef
  {
    #region Implementation

    public BswAsynchronousServerCallPointObjectRef()
      : base()
    {
    }

    public BswAsynchronousServerCallPointObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region IBswAsynchronousServerCallPointObjectRef implementation

    private BswAsynchronousServerCallPointSubtypesEnum _dest;
    public BswAsynchronousServerCallPointSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    private string _blueprintValue;
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    /// <summary>
    /// The stored target is returned only while Dest names the call-point subtype; for any other
    /// Dest value the getter yields null. Setting a target also sets Dest to that subtype.
    /// </summary>
    public IBswAsynchronousServerCallPoint Target
    {
      get
      {
        if (Dest == BswAsynchronousServerCallPointSubtypesEnum.BSW_ASYNCHRONOUS_SERVER_CALL_POINT)
          return TargetAsReferrable as IBswAsynchronousServerCallPoint;
        else
          return null;
      }
      set
      {
        TargetAsReferrable = value;
        Dest = BswAsynchronousServerCallPointSubtypesEnum.BSW_ASYNCHRONOUS_SERVER_CALL_POINT;
      }
    }

    #endregion

    #region IAutosarObject implementation

    #region Properties access

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;
      if (propertyName == @"Dest")
      {
        found = true;
        return Dest;
      }
      if (propertyName == @"BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == @"Dest")
      {
        // Unboxes directly, so a value of another type, or null, throws instead of being ignored.
        Dest = (BswAsynchronousServerCallPointSubtypesEnum)value;
        return true;
      }
      if (propertyName == @"BlueprintValue")
      {
        // A value that is not a string clears BlueprintValue to null.
        BlueprintValue = value as String;
        return true;
      }
      return false;
    }

    #endregion

    #region XML serialization

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);

      // Write 'Dest' attribute
      xmlWriter.WriteStartAttribute("DEST");
      // Underscores in the enum name become hyphens. For example,
      // BSW_ASYNCHRONOUS_SERVER_CALL_POINT is written as BSW-ASYNCHRONOUS-SERVER-CALL-POINT. The
      // attribute is written even when Dest has its default value.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // The attribute is left out when the value is null. An empty string is still written.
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
      // Handles the attribute the reader is currently on, so it is called once per attribute.
      if (xmlReader.LocalName == "DEST")
      {
        BswAsynchronousServerCallPointSubtypesEnum value;
        // Reverses the hyphen mapping used when writing. If parsing fails, Dest keeps its previous
        // value and the failure is passed to the utility along with this object and the property
        // name.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
          Dest = value;
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }

    #endregion

    #region Visitor

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      // A reference is a leaf. It is visited alone and does not change the visitor's level.
      visitor.Visit(this, role);
    }

    #endregion

    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswAsynchronousServerCallPointObjectRef));
          // Unlike the call point's descriptor, the XSD name here is the class name and not an
          // element tag.
          _typeDescriptor.XsdName = @"BswAsynchronousServerCallPointObjectRef";
          _typeDescriptor.QualifiedName = @"BswAsynchronousServerCallPointObjectRef";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswAsynchronousServerCallPointObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Dest is taken from this reference's own helper, while BlueprintValue comes from the
          // general reference helper.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswAsynchronousServerCallPointObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #endregion

  }

}
