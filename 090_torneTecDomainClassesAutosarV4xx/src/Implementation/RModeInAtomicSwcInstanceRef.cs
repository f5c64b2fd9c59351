/*
 * Models a reference to a mode declaration that is reached through a required port and a mode
 * declaration group prototype, together with a collection class for such references. The three
 * reference children are created lazily on first read, so their getters never return null. Visitor
 * traversal, access to properties by name and XML reading and writing all go through those
 * getters. XML reading expects the child elements in a fixed order: CONTEXT-PORT-REF, then
 * CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF, then TARGET-MODE-DECLARATION-REF.
 */
using System;


using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
  [Serializable]

  public class RModeInAtomicSwcInstanceRef : AutosarObject, IRModeInAtomicSwcInstanceRef
  {

    #region Fields

    /// <summary>
    /// Stays null until the ContextPortRef getter first runs and creates it with this object as
    /// parent; the other two reference fields follow the same pattern.
    /// </summary>
    private IAbstractRequiredPortPrototypeObjectRef _contextPortRef;

    private IModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupPrototypeRef;

    private IModeDeclarationObjectRef _targetModeDeclarationRef;

    /// <summary>
    /// Shared by all instances and built only once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion


    /// <summary>
    /// Passes no parent to the base class; when the instance is put in a collection, Add or Insert
    /// sets ParentElement later.
    /// </summary>
    public RModeInAtomicSwcInstanceRef()
    {
    }

    public RModeInAtomicSwcInstanceRef(IAutosarObjectBase parent) : base(parent) { }

    #region +++++ Associations ++++++++++++++
    /// <Aggregation>Aggregation</Aggregation>
    public IAbstractRequiredPortPrototypeObjectRef ContextPortRef
    {
      get
      {
        // Lazy creation means that even merely visiting or writing this object creates all three
        // references, so the null checks in AcceptVisitor and WriteElementsAsXml always pass.
        if (_contextPortRef == null)
        {
          _contextPortRef = new AbstractRequiredPortPrototypeObjectRef(this);
        }
        return _contextPortRef;
      }
    }

    /// <Aggregation>Aggregation</Aggregation>
    public IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef
    {
      get
      {
        if (_contextModeDeclarationGroupPrototypeRef == null)
        {
          _contextModeDeclarationGroupPrototypeRef = new ModeDeclarationGroupPrototypeObjectRef(this);
        }
        return _contextModeDeclarationGroupPrototypeRef;
      }
    }

    /// <Aggregation>Aggregation</Aggregation>
    public IModeDeclarationObjectRef TargetModeDeclarationRef
    {
      get
      {
        if (_targetModeDeclarationRef == null)
        {
          _targetModeDeclarationRef = new ModeDeclarationObjectRef(this);
        }
        return _targetModeDeclarationRef;
      }
    }
    #endregion

    #region +++++ Framework methods ++++++++++
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is not reported, and neither are its children.
      if (IsDeleted)
      {
        // do not accept visitor if element is already deleted
        return;
      }

      visitor.Visit(this, role);
      // Depth is raised before the children are visited, and each child is checked against
      // MaxLevel on its own. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1,
      // which is greater than 0, so only this object is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ContextPortRef != null)
        {
          ContextPortRef.AcceptVisitor(visitor, "ContextPortRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ContextModeDeclarationGroupPrototypeRef != null)
        {
          ContextModeDeclarationGroupPrototypeRef.AcceptVisitor(visitor, "ContextModeDeclarationGroupPrototypeRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (TargetModeDeclarationRef != null)
        {
          TargetModeDeclarationRef.AcceptVisitor(visitor, "TargetModeDeclarationRef");
        }
      }
      // Restores the level so that siblings visited next by the parent see the same depth as this
      // object did.
      visitor.CurrentLevel--;
    }

    #region ----- Type descriptor ---------------
    /// <summary>Gets the type descriptor of this class at run time.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built once and cached in the static field; every later call returns the same
          // descriptor.
          _typeDescriptor = new TypeDescriptor(typeof(RModeInAtomicSwcInstanceRef));
          _typeDescriptor.XsdName = "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "RModeInAtomicSwcInstanceRef";
          // Linking to the AutosarObject descriptor lets properties inherited from the base class
          // be resolved through the chain.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRModeInAtomicSwcInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are looked up by name in the interface helper, so these strings
          // must match the property names exactly.
          _typeDescriptor.PropertyDescriptors.Add(IRModeInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IRModeInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextModeDeclarationGroupPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IRModeInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeDeclarationRef"]);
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

    #region +++++ Property and indexer implementation +++++
    /// <summary>Gets the value of a property represented by the specified name.</summary>
    /// <param name="propertyName">The name of the property, whose value should be get.</param>
    /// <param name="found">true, if the name of the property is valid, otherwise false.</param>
    /// <returns>null, if name is not a property name, otherwise the value of the property. If the value of the property is null, the return value is also null!</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so inherited property names take precedence over the three
      // names below.
      object objectValue = base.GetPropertyValue(propertyName, ref found);
      if(found)
        return objectValue;

      if (propertyName == "ContextPortRef")
      {
        found = true;
        return this.ContextPortRef;
      }
      if (propertyName == "ContextModeDeclarationGroupPrototypeRef")
      {
        found = true;
        return this.ContextModeDeclarationGroupPrototypeRef;
      }
      if (propertyName == "TargetModeDeclarationRef")
      {
        found = true;
        return this.TargetModeDeclarationRef;
      }
      // Resets found for unknown names, so a caller can tell an unknown name apart from a property
      // whose value is null.
      found = false;
      return null;
    }

    /// <summary>Sets the value of the property represented by the specified name.</summary>
    /// <param name="propertyName">The name of the property, whose value should be set.</param>
    /// <param name="value">true, if the name of the property is valid, otherwise false.</param>
    /// <returns>true, if the value of the property could be set, otherwise false.</returns>
    /// <exception cref="AutosarArgumentOutOfRangeException">If one tries to set the value of a readonly property.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties are handled by the base class; none of the three reference properties
      // here can be replaced, only changed in place through their getters, as ReadElementsFromXml
      // does.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "ContextPortRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RModeInAtomicSwcInstanceRef.ContextPortRef' is readonly.");
      }
      if (propertyName == "ContextModeDeclarationGroupPrototypeRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RModeInAtomicSwcInstanceRef.ContextModeDeclarationGroupPrototypeRef' is readonly.");
      }
      if (propertyName == "TargetModeDeclarationRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RModeInAtomicSwcInstanceRef.TargetModeDeclarationRef' is readonly.");
      }
      // An unknown name returns false instead of throwing, so only the three known reference names
      // cause an exception.
      return false;
    }
    #endregion


    #region +++++ Other methodes ++++++++++++

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // A reference with an empty TargetPath is not written at all. For example, a freshly created
      // instance writes none of the three elements, even though its getters have created the
      // reference objects.
      if (ContextPortRef != null && !string.IsNullOrEmpty(ContextPortRef.TargetPath))
      {
        // Only the wrapping element is written here, in the AUTOSAR namespace; the reference
        // object writes its own content inside it.
        xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ContextPortRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ContextModeDeclarationGroupPrototypeRef != null && !string.IsNullOrEmpty(ContextModeDeclarationGroupPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ContextModeDeclarationGroupPrototypeRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (TargetModeDeclarationRef != null && !string.IsNullOrEmpty(TargetModeDeclarationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)TargetModeDeclarationRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each check looks only at the current node, so every element is optional. An element that
      // appears out of the expected order is not consumed by this method.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF")
      {
        ((IXmlFormat)ContextPortRef).ReadFromXml(xmlReader);
        // Advances the reader after the reference has read its content, so the next check sees the
        // following node.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF")
      {
        ((IXmlFormat)ContextModeDeclarationGroupPrototypeRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-DECLARATION-REF")
      {
        ((IXmlFormat)TargetModeDeclarationRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
  /// <summary>This is the collection class for RModeInAtomicSwcInstanceRef.</summary>
  [Serializable]
  public class RModeInAtomicSwcInstanceRefCollection : AutosarObjectCollection<IRModeInAtomicSwcInstanceRef>, IRModeInAtomicSwcInstanceRefCollection
  {
    public RModeInAtomicSwcInstanceRefCollection()
    {
    }

    /// <summary>
    /// Gives the collection a parent in the object tree; the items it holds get the collection
    /// itself as their parent.
    /// </summary>
    public RModeInAtomicSwcInstanceRefCollection(IAutosarObjectBase parent) : base(parent) { }

    #region +++++ Collection methods +++++++++
    #region ----- Add ---------------------------
    public void Add(IRModeInAtomicSwcInstanceRef item)
    {
      base.Add(item);
      // The item's parent becomes the collection, not the object that owns the collection.
      item.ParentElement = this;
    }

    public IRModeInAtomicSwcInstanceRef AddNew()
    {
      // The item is created through the factory and then added with Add, so its ParentElement is
      // set the same way as for items added directly.
      IRModeInAtomicSwcInstanceRef item = V4xxMain.Factory.CreateRModeInAtomicSwcInstanceRef();
      this.Add(item);
      return item;
    }
    #endregion

    #region ----- Insert ------------------------
    public void Insert(int index, IRModeInAtomicSwcInstanceRef item)
    {
      base.Insert(index, item);
      // Insert sets the parent just as Add does, so an item gets the same parent whichever method
      // places it in the collection.
      item.ParentElement = this;
    }
    #endregion
    #endregion
  }
}
