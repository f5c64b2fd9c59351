/*
 * Holds an instance reference into a port interface made of three parts: a root data prototype
 * reference, an ordered list of context references and a target reference, all owned by this
 * object. Each child is created on first access with this object as its parent, so the getters
 * return an empty reference instead of null. The visitor, property access by name and XML reading
 * and writing all walk the children in the same order: root, context, target. The root and target
 * references can only be changed through their own members; only the context list can be replaced
 * by name.
 */
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


#region AUTOSAR namespace

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region AUTOSAR implementation


  /// <summary>
  /// This meta-class represents the ability to reference a specific element contained
  /// in a PortInterface.
  /// </summary>
  public class ApplicationCompositeElementInPortInterfaceInstanceRef :
    AutosarObject, IApplicationCompositeElementInPortInterfaceInstanceRef
  {
    #region AUTOSAR pragmas
    #endregion // AUTOSAR pragmas


    #region Fields
    /// <summary>
    /// Created on first access by RootDataPrototypeRef, and written only when its TargetPath is
    /// non-empty.
    /// </summary>
    private IAutosarDataPrototypeObjectRef _rootDataPrototypeRef;
    /// <summary>
    /// Ordered: the XML holds one CONTEXT-DATA-PROTOTYPE-REF element per entry, in this order.
    /// </summary>
    private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
    /// <summary>
    /// Created on first access by TargetDataPrototypeRef and serialized the same way as the root
    /// reference.
    /// </summary>
    private IApplicationCompositeElementDataPrototypeObjectRef _targetDataPrototypeRef;
    private static ITypeDescriptor _typeDescriptor;
    #endregion // Fields


    #region Construction and destruction

    #region AUTOSAR package visibility
    /// <summary>
    /// For internal use only.
    /// </summary>
    public ApplicationCompositeElementInPortInterfaceInstanceRef()
    {
    }

    /// <summary>
    /// For internal use only.
    /// </summary>
    public ApplicationCompositeElementInPortInterfaceInstanceRef(
      IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion // AUTOSAR package visibility

    #endregion // Construction and destruction


    #region IApplicationCompositeElementInPortInterfaceInstanceRef Members

    /// <see cref="IApplicationCompositeElementInPortInterfaceInstanceRef.RootDataPrototypeRef" />
    public IAutosarDataPrototypeObjectRef RootDataPrototypeRef
    {
      get
      {
        // The new reference gets this object as its parent, and later calls return the same
        // instance.
        if (_rootDataPrototypeRef == null)
          _rootDataPrototypeRef = new AutosarDataPrototypeObjectRef(this);

        return _rootDataPrototypeRef;
      }
    }

    /// <see cref="IApplicationCompositeElementInPortInterfaceInstanceRef.ContextDataPrototypeRefs" />
    public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
    {
      get
      {
        // Created empty with this object as parent. Add and AddNew on the collection set each
        // item's parent to the collection.
        if (_contextDataPrototypeRefs == null)
          _contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);

        return _contextDataPrototypeRefs;
      }
    }

    /// <see cref="IApplicationCompositeElementInPortInterfaceInstanceRef.TargetDataPrototypeRef" />
    public IApplicationCompositeElementDataPrototypeObjectRef TargetDataPrototypeRef
    {
      get
      {
        // Same lazy creation as the root reference, so the XML reader can fill this instance
        // directly.
        if (_targetDataPrototypeRef == null)
          _targetDataPrototypeRef = new ApplicationCompositeElementDataPrototypeObjectRef(this);

        return _targetDataPrototypeRef;
      }
    }
    #endregion // IApplicationCompositeElementInPortInterfaceInstanceRef Members
    #region IAutosarObject Members

    /// <see cref="IAutosarObject.AcceptVisitor" />
    public override void AcceptVisitor(
      IVisitor visitor,
      string role = null)
    {
      // A deleted instance reference is skipped together with all its children.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // Children are visited one level below this object. For example, with CurrentLevel 0 and
      // MaxLevel 1, this object is visited at level 0 and its children at level 1; with MaxLevel
      // 0, no child is visited.
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && RootDataPrototypeRef != null)
        RootDataPrototypeRef.AcceptVisitor(visitor, "RootDataPrototypeRef");

      // The collection is visited as a single node under its role name, and only when it has
      // entries.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && ContextDataPrototypeRefs.Count > 0)
        ContextDataPrototypeRefs.AcceptVisitor(visitor, "ContextDataPrototypeRefs");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && TargetDataPrototypeRef != null)
        TargetDataPrototypeRef.AcceptVisitor(visitor, "TargetDataPrototypeRef");
      // Restores the level so that sibling objects are visited at the level this call started
      // from.
      visitor.CurrentLevel--;
    }
    #endregion // IAutosarObject Members


    #region ITypeProvider Members

    /// <see cref="IAutosarObjectBase.TypeDescriptor" />
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApplicationCompositeElementInPortInterfaceInstanceRef));
          // The XSD name is the hyphenated element tag.
          _typeDescriptor.XsdName = "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "ApplicationCompositeElementInPortInterfaceInstanceRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationCompositeElementInPortInterfaceInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Lists the three child properties in the same order as the XML elements.
          _typeDescriptor.PropertyDescriptors.Add(IApplicationCompositeElementInPortInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IApplicationCompositeElementInPortInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IApplicationCompositeElementInPortInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <see cref="IAutosarObjectBase.GetTypeDescriptor" />
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion // ITypeProvider Members

    #region IAutosarObjectBase Members

    /// <see cref="IAutosarObjectBase.GetPropertyValue" />
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence. The three child names return the live objects, so callers
      // change them in place.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "RootDataPrototypeRef")
      {
        found = true;
        return RootDataPrototypeRef;
      }

      if (propertyName == "ContextDataPrototypeRefs")
      {
        found = true;
        return ContextDataPrototypeRefs;
      }

      if (propertyName == "TargetDataPrototypeRef")
      {
        found = true;
        return TargetDataPrototypeRef;
      }

      // An unknown name reports found as false and returns null.
      found = false;
      return null;
    }

    /// <see cref="IAutosarObjectBase.SetPropertyValue" />
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      // The root reference can't be replaced by name; change its target through the reference
      // itself.
      if (propertyName == "RootDataPrototypeRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationCompositeElementInPortInterfaceInstanceRef.RootDataPrototypeRef' is readonly.");

      if (propertyName == "ContextDataPrototypeRefs")
      {
        // Clears the list first, then adds each item of the given sequence in order. Add reparents
        // each item to this object's collection.
        ContextDataPrototypeRefs.Clear();
        foreach (IApplicationCompositeElementDataPrototypeObjectRef item in value as IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>)
          ContextDataPrototypeRefs.Add(item);
        return true;
      }

      // Same rule as for the root reference.
      if (propertyName == "TargetDataPrototypeRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationCompositeElementInPortInterfaceInstanceRef.TargetDataPrototypeRef' is readonly.");

      return false;
    }
    #endregion // IAutosarObjectBase Members

    #region IXmlFormat Members

    /// <see cref="IXmlFormat.WriteElementsAsXml" />
    public override void WriteElementsAsXml(
      XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // A reference without a target path is left out, so a lazily created reference that was
      // never set writes nothing.
      if (RootDataPrototypeRef != null && !string.IsNullOrEmpty(RootDataPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)RootDataPrototypeRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Each entry becomes its own CONTEXT-DATA-PROTOTYPE-REF element in list order, and an empty
      // list writes none.
      if (ContextDataPrototypeRefs.Count > 0)
      {
        foreach (IApplicationCompositeElementDataPrototypeObjectRef item in ContextDataPrototypeRefs)
        {
          xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      // Same rule as for the root reference: the target element appears only when its path is
      // non-empty.
      if (TargetDataPrototypeRef != null && !string.IsNullOrEmpty(TargetDataPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)TargetDataPrototypeRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <see cref="IXmlFormat.ReadElementsFromXml" />
    public override void ReadElementsFromXml(
      XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Elements are taken in a fixed order: one root, any number of contexts, then one target. An
      // element that appears out of this order is not matched by the later checks.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-REF")
      {
        ((IXmlFormat)RootDataPrototypeRef).ReadFromXml(xmlReader);
        // Moves the reader on one node before the next element check.
        xmlReader.Read();
      }
      // Each CONTEXT element appends a fresh reference through AddNew, so list order follows
      // document order. Entries already in the list are kept.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
      {
        ((IXmlFormat)ContextDataPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Read into the lazily created target reference, which the getter later returns as the same
      // instance.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF")
      {
        ((IXmlFormat)TargetDataPrototypeRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion // IXmlFormat Members
  }
  #endregion // AUTOSAR implementation
}
#endregion // AUTOSAR namespace
