/*
 * Models an instance reference that locates a required port prototype within a software cluster
 * design. It holds an optional root cluster-design component context, a list of software component
 * contexts and the target port reference. Each child is created lazily by its getter with this
 * object as parent and stays owned by it. The same three children, in the same order, drive
 * visitor traversal with depth limiting, name-based property access, and XML writing and reading.
 * The XML reader accepts the child elements only in the order the writer emits them. A per-class
 * descriptor, built on first request, records the XML tag, base type, realized interfaces and the
 * three properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Implementation of IRPortPrototypeInSoftwareClusterDesignInstanceRef
  /// </summary>
  public class RPortPrototypeInSoftwareClusterDesignInstanceRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeInSoftwareClusterDesignInstanceRef
  {
    /// <summary>
    /// Left null until first use; every access in this class goes through the properties, which
    /// create the object when needed.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V4xx.IRootSwClusterDesignComponentPrototypeObjectRef _contextRootSwClusterDesignComponentPrototypeRef;
    private torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;
    private torneTec.DomainClasses.Autosar.V4xx.IRPortPrototypeObjectRef _targetRPortPrototypeRef;
  
    /// <summary>
    /// Constructor
    /// </summary>
    public RPortPrototypeInSoftwareClusterDesignInstanceRef()
    {
    }
    
    /// <summary>
    /// Constructor with parent
    /// </summary>
    /// <param name="parent">Parent object</param>
    public RPortPrototypeInSoftwareClusterDesignInstanceRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }
        
#region IRPortPrototypeInSoftwareClusterDesignInstanceRef members implementation
    
    /// <summary>
    /// First read allocates an empty root context reference parented to this object; later reads
    /// return that same instance.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V4xx.IRootSwClusterDesignComponentPrototypeObjectRef ContextRootSwClusterDesignComponentPrototypeRef
    {
      get
      {
        if (_contextRootSwClusterDesignComponentPrototypeRef == null)
        {
          _contextRootSwClusterDesignComponentPrototypeRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.RootSwClusterDesignComponentPrototypeObjectRef(this);
        }
        return _contextRootSwClusterDesignComponentPrototypeRef;
      }
    }
    
    /// <summary>
    /// The list is allocated on first read and may stay empty; visiting and XML writing both skip
    /// it when it has no entries.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
    {
      get
      {
        if (_contextSwComponentPrototypeRefs == null)
        {
          _contextSwComponentPrototypeRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentPrototypeObjectRefCollection(this);
        }
        return _contextSwComponentPrototypeRefs;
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
      // Returning early for a deleted object means none of its children reach the visitor either.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit<torneTec.DomainClasses.Autosar.V4xx.Implementation.RPortPrototypeInSoftwareClusterDesignInstanceRef>(this, role);
      // The depth is raised before any child is checked, so a child is visited only when this
      // object's level plus one is still within MaxLevel; at MaxLevel 0 starting from level 0,
      // only this object is visited.
      visitor.CurrentLevel++;
      // Each child gets its property name as the role string, so a visitor can tell the three
      // children apart.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ContextRootSwClusterDesignComponentPrototypeRef != null)
        ContextRootSwClusterDesignComponentPrototypeRef.AcceptVisitor(visitor, "ContextRootSwClusterDesignComponentPrototypeRef");
      // The collection is visited as one object under its role only if it has entries.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ContextSwComponentPrototypeRefs.Count > 0)
        ContextSwComponentPrototypeRefs.AcceptVisitor(visitor, "ContextSwComponentPrototypeRefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TargetRPortPrototypeRef != null)
        TargetRPortPrototypeRef.AcceptVisitor(visitor, "TargetRPortPrototypeRef");
      // Undoes the increment above so the caller's level is unchanged once this subtree is done.
      visitor.CurrentLevel--;
   }
#endregion
#region IAutosarObjectHelper members implementation
    /// <summary>
    /// Static cache for the descriptor, one per class rather than per instance.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Declared new to hide AutosarObject.TypeDescriptor; GetTypeDescriptor is the virtual path
    /// that reaches this descriptor from a base-typed reference.
    /// </summary>
    public new static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Construct and initialize type descriptor only at the first use
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RPortPrototypeInSoftwareClusterDesignInstanceRef));
          _typeDescriptor.XsdName = "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "RPortPrototypeInSoftwareClusterDesignInstanceRef";
          // The base descriptor is the one of AutosarObject, matching the class this type inherits
          // from.
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are borrowed by name from the interface helper's descriptor;
          // renaming a property means updating these keys, the helper and the reflection methods
          // together.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwClusterDesignComponentPrototypeRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentPrototypeRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRPortPrototypeRef"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Virtual access point that returns the lazily built class descriptor.
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
#endregion
#region IAutosarObjectHelper members reflection support
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first; only when it reports not found does this class try its own
      // three names.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      
      if (propertyName == "ContextRootSwClusterDesignComponentPrototypeRef")
      {
        found = true;
        return ContextRootSwClusterDesignComponentPrototypeRef;
      }
      if (propertyName == "ContextSwComponentPrototypeRefs")
      {
        found = true;
        return ContextSwComponentPrototypeRefs;
      }
      if (propertyName == "TargetRPortPrototypeRef")
      {
        found = true;
        return TargetRPortPrototypeRef;
      }
      
      // No match here or in the base: found is false and the result is null.
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // A true result from the base ends the lookup before this class's names are tried.
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }
      
      // The root context reference cannot be set by name; this throws an
      // AutosarArgumentOutOfRangeException rather than returning false.
      if (propertyName == "ContextRootSwClusterDesignComponentPrototypeRef")
      {
        throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'RPortPrototypeInSoftwareClusterDesignInstanceRef.ContextRootSwClusterDesignComponentPrototypeRef' is readonly.");
      }
      if (propertyName == "ContextSwComponentPrototypeRefs")
      {
        // The current entries are dropped first, so a sequence of two references leaves exactly
        // those two in the list, in the order given.
        ContextSwComponentPrototypeRefs.Clear();
        foreach (torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRef tmp in (value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.ISwComponentPrototypeObjectRef>))
        {
          ContextSwComponentPrototypeRefs.Add(tmp);
        }
        return true;
      }
      if (propertyName == "TargetRPortPrototypeRef")
      {
        throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(@"Object reference property 'RPortPrototypeInSoftwareClusterDesignInstanceRef.TargetRPortPrototypeRef' is readonly.");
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
      // A root context with an empty or missing TargetPath is left out of the XML entirely.
      if (ContextRootSwClusterDesignComponentPrototypeRef != null && !string.IsNullOrEmpty(ContextRootSwClusterDesignComponentPrototypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ContextRootSwClusterDesignComponentPrototypeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Writes one CONTEXT-SW-COMPONENT-PROTOTYPE-REF element per entry, for every entry
      // regardless of its TargetPath.
      if (ContextSwComponentPrototypeRefs.Count > 0)
      {
        foreach (var tmp in ContextSwComponentPrototypeRefs)
        {
          xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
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
      // The element order read here mirrors WriteElementsAsXml; a child out of that order is not
      // picked up by an earlier check.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF")
      {
        ContextRootSwClusterDesignComponentPrototypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Loops over consecutive component context elements, appending one entry for each until
      // another node name appears.
      while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF")
      {
        ContextSwComponentPrototypeRefs.AddNew().ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // The target element is optional and read last, filling the existing lazily created target
      // reference in place.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-R-PORT-PROTOTYPE-REF")
      {
        TargetRPortPrototypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
#endregion
  }
}
