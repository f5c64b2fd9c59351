/*
 * Models an instance reference that locates a required port prototype inside an executable. It is
 * made of an optional root component context, an ordered list of component contexts and the target
 * port reference. The three child references are created on first access by their getters and are
 * owned by this object, which passes itself as their parent. A visitor walks them in declaration
 * order under a depth limit. Name-keyed reflection reads and writes them after first deferring to
 * the base class. XML serialization writes and reads them as child elements in one fixed order
 * that the reader depends on, and the type metadata is built once per class and shared by every
 * instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Implementation of IRPortPrototypeInExecutableInstanceRef
  /// </summary>
  public class RPortPrototypeInExecutableInstanceRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeInExecutableInstanceRef
  {
    /// <summary>
    /// Null until the matching property getter first runs; the properties themselves never return
    /// null, so reading a field directly before that is the only way to see null here.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V4xx.IRootSwComponentPrototypeObjectRef _contextRootSwComponentPrototypeRef;
    private torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRefCollection _contextComponentPrototypeRefs;
    private torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeObjectRef _targetRPortPrototypeRef;
  
    /// <summary>
    /// Constructor
    /// </summary>
    public RPortPrototypeInExecutableInstanceRef()
    {
    }
    
    /// <summary>
    /// Constructor with parent
    /// </summary>
    /// <param name="parent">Parent object</param>
    public RPortPrototypeInExecutableInstanceRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }
        
#region IRPortPrototypeInExecutableInstanceRef members implementation
    
    /// <summary>
    /// Creates an empty reference parented to this object on first read, so merely reading the
    /// property (as the visitor and XML writer do) allocates the child.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V4xx.IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
    {
      get
      {
        if (_contextRootSwComponentPrototypeRef == null)
        {
          _contextRootSwComponentPrototypeRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.RootSwComponentPrototypeObjectRef(this);
        }
        return _contextRootSwComponentPrototypeRef;
      }
    }
    
    /// <summary>
    /// Same lazy pattern as the root reference; the collection holds zero or more context
    /// references, written in the order it enumerates them.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs
    {
      get
      {
        if (_contextComponentPrototypeRefs == null)
        {
          _contextComponentPrototypeRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentPrototypeObjectRefCollection(this);
        }
        return _contextComponentPrototypeRefs;
      }
    }
    
    public torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeObjectRef TargetRPortPrototypeRef
    {
      get
      {
        if (_targetRPortPrototypeRef == null)
        {
          _targetRPortPrototypeRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.RPortPrototypeObjectRef(this);
        }
        return _targetRPortPrototypeRef;
      }
    }
#endregion
#region IAutosarObject members implementation
    /// <summary>
    /// Drives the visitor through the content of the object
    /// </summary>
    /// <param name="visitor">The visitor</param>
    /// <param name="role">The role of this object in visitation logic</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped; the visitor is not called for it at
      // all.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit<torneTec.DomainClasses.Autosar.V4xx.Implementation.RPortPrototypeInExecutableInstanceRef>(this, role);
      // Children sit one level deeper, and each check below compares that raised level with
      // MaxLevel: with CurrentLevel 2 and MaxLevel 2 the level becomes 3 and no child is visited,
      // although this object itself was.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ContextRootSwComponentPrototypeRef != null)
        ContextRootSwComponentPrototypeRef.AcceptVisitor(visitor, "ContextRootSwComponentPrototypeRef");
      // An empty collection is not handed to the visitor, so a visitor sees this role only when
      // the list has at least one entry.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentPrototypeRefs.Count > 0)
        ContextComponentPrototypeRefs.AcceptVisitor(visitor, "ContextComponentPrototypeRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TargetRPortPrototypeRef != null)
        TargetRPortPrototypeRef.AcceptVisitor(visitor, "TargetRPortPrototypeRef");
      // Restores the level so that objects visited after this one are measured from the same
      // depth.
      visitor.CurrentLevel--;
   }
#endregion
#region IAutosarObjectHelper members implementation
    /// <summary>
    /// Shared by all instances of this class and filled in lazily by the TypeDescriptor property
    /// below.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Hides the base class's static descriptor; because statics are not virtual, code holding a
    /// base-typed reference gets this one only through GetTypeDescriptor.
    /// </summary>
    public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Construct and initialize type descriptor only at the first use
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RPortPrototypeInExecutableInstanceRef));
          _typeDescriptor.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "RPortPrototypeInExecutableInstanceRef";
          // Chains this descriptor to the one of AutosarObject, the class this type derives from.
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // These are the very property descriptor entries held by the interface helper's
          // descriptor, looked up by name, so the keys must match the names registered there and
          // those used in GetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwComponentPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentPrototypeRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRPortPrototypeRef"]);
        }
        return _typeDescriptor;
      }
    }
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
#endregion
#region IAutosarObjectHelper members reflection support
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base class properties are resolved first, so a name defined there wins over any of the
      // names checked below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      
      if (propertyName == "ContextRootSwComponentPrototypeRef")
      {
        found = true;
        return ContextRootSwComponentPrototypeRef;
      }
      if (propertyName == "ContextComponentPrototypeRefs")
      {
        found = true;
        return ContextComponentPrototypeRefs;
      }
      if (propertyName == "TargetRPortPrototypeRef")
      {
        found = true;
        return TargetRPortPrototypeRef;
      }
      
      // An unknown name sets found to false and returns null, so callers tell a missing name from
      // a null value by found alone.
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true as soon as the base class accepts the name; false comes back only when
      // neither the base nor any name below matches.
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }
      
      // Both single references reject assignment by throwing, so a reflection caller gets an
      // exception instead of a false return for these names.
      if (propertyName == "ContextRootSwComponentPrototypeRef")
      {
        throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'RPortPrototypeInExecutableInstanceRef.ContextRootSwComponentPrototypeRef' is readonly.");
      }
      if (propertyName == "ContextComponentPrototypeRefs")
      {
        // Replaces the whole list: existing entries are cleared first, then each item of the
        // supplied sequence is appended in enumeration order.
        ContextComponentPrototypeRefs.Clear();
        foreach (torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRef tmp in (value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRef>))
        {
          ContextComponentPrototypeRefs.Add(tmp);
        }
        return true;
      }
      if (propertyName == "TargetRPortPrototypeRef")
      {
        throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'RPortPrototypeInExecutableInstanceRef.TargetRPortPrototypeRef' is readonly.");
      }
      return false;
    }
#endregion
#region IXmlFormat members implementation
    /// <summary>
    /// Serializes the element's child elements
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The root context is written only when its TargetPath is non-empty, so an untouched, lazily
      // created reference produces no element.
      if (ContextRootSwComponentPrototypeRef != null && !string.IsNullOrEmpty(ContextRootSwComponentPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ContextRootSwComponentPrototypeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Each list entry gets its own CONTEXT-COMPONENT-PROTOTYPE-REF element, with no TargetPath
      // filter, in enumeration order.
      if (ContextComponentPrototypeRefs.Count > 0)
      {
        foreach (var tmp in ContextComponentPrototypeRefs)
        {
          xmlWriter.WriteStartElement("CONTEXT-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
          tmp.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      if (TargetRPortPrototypeRef != null && !string.IsNullOrEmpty(TargetRPortPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-R-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        TargetRPortPrototypeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Deserializes the element's child elements
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // After the base class has read its own elements, the children here are matched only in the
      // written order: root context, component contexts, target.
      base.ReadElementsFromXml(xmlReader);

      // The root context element is optional and matched at most once; the existing lazily created
      // reference is filled in place rather than replaced.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")
      {
        ContextRootSwComponentPrototypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Consumes a run of adjacent context elements, one new entry per element; three adjacent
      // elements give three entries, and the loop stops at the first node with another name.
      while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-PROTOTYPE-REF")
      {
        ContextComponentPrototypeRefs.AddNew().ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Checked last, so if a target element came before the context elements it would still be
      // read here, but any context elements after it would not be read by this method.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-R-PORT-PROTOTYPE-REF")
      {
        TargetRPortPrototypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
#endregion
  }
}
