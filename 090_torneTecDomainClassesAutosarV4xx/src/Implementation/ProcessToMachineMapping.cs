namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region using directives

  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Diagnostics.CodeAnalysis;
  using System.Diagnostics;
  using System.Xml;
  
  using Foundation.Implementation;
  using Foundation;

  #endregion // using directives

  /// <summary>
  /// This meta-class has the ability to associate a Process with a Machine. This relation involves the definition of further properties, e.g. timeouts.
  /// </summary>
  public class ProcessToMachineMapping : AutosarIdentifiableObject, IProcessToMachineMapping
  {
  #region Fields

    private IProcessDesignToMachineDesignMappingObjectRef _designRef = null;
    private IMachineObjectRef _machineRef = null;
    private INonOsModuleInstantiationObjectRef _nonOsModuleInstantiationRef = null;
    private string _persistencyCentralStorageUri = null;
    private IProcessObjectRef _processRef = null;
    private IProcessorCoreObjectRefCollection _shallNotRunOnRefs = null;
    private IProcessorCoreObjectRefCollection _shallRunOnRefs = null;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the ProcessToMachineMapping class.
    /// </summary>
    public ProcessToMachineMapping()
        : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the ProcessToMachineMapping class.
    /// </summary>
    /// <param name="parent">Parent of this object.</param>
    public ProcessToMachineMapping(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the ProcessToMachineMapping class.
    /// </summary>
    /// <param name="shortName">ShortName of this object.</param>
    public ProcessToMachineMapping(string shortName)
        : base(shortName)
    {
    }

    #endregion // Constructors

    #region Properties

    /// <summary>
    /// Gets the reference to the design mapping. Represents the 'designRef'.
    /// </summary>
    /// <remarks>
    /// Object reference property 'DesignRef'.
    /// </remarks>
    public IProcessDesignToMachineDesignMappingObjectRef DesignRef
    {
      get
      {
        // Created on first read, so this getter never returns null and the null test in
        // AcceptVisitor never skips it; an unset reference is recognised by an empty TargetPath
        // instead.
        if (_designRef == null)
        {
          _designRef = new ProcessDesignToMachineDesignMappingObjectRef(this);
        }
        return _designRef;
      }
    }

    /// <summary>
    /// Gets the reference to the machine. Represents the 'machineRef'.
    /// </summary>
    /// <remarks>
    /// Object reference property 'MachineRef'.
    /// </remarks>
    public IMachineObjectRef MachineRef
    {
      get
      {
        if (_machineRef == null)
        {
          _machineRef = new MachineObjectRef(this);
        }
        return _machineRef;
      }
    }

    /// <summary>
    /// Gets the reference to the non-OS module instantiation. Represents the 'nonOsModuleInstantiationRef'.
    /// </summary>
    /// <remarks>
    /// Object reference property 'NonOsModuleInstantiationRef'.
    /// </remarks>
    public INonOsModuleInstantiationObjectRef NonOsModuleInstantiationRef
    {
      get
      {
        if (_nonOsModuleInstantiationRef == null)
        {
          _nonOsModuleInstantiationRef = new NonOsModuleInstantiationObjectRef(this);
        }
        return _nonOsModuleInstantiationRef;
      }
    }

    /// <summary>
    /// Gets or sets the central storage URI on the target machine to be used to read / write the persistent data. Represents the 'persistencyCentralStorageUri'.
    /// </summary>
    /// <remarks>
    /// Primitive property 'PersistencyCentralStorageUri', is nullable.
    /// </remarks>
    public string PersistencyCentralStorageUri
    {
      get
      {
        return _persistencyCentralStorageUri;
      }
      set
      {
        _persistencyCentralStorageUri = value;
      }
    }

    /// <summary>
    /// Gets the reference to the mapped process. Represents the 'processRef'.
    /// </summary>
    public IProcessObjectRef ProcessRef
    {
      get
      {
        if (_processRef == null)
        {
          _processRef = new ProcessObjectRef(this);
        }
        return _processRef;
      }
    }

    /// <summary>
    /// Gets the references to the ProcessorCores that the Process with certainty cannot be run on. Represents the 'shallNotRunOnRefs'.
    /// </summary>
    public IProcessorCoreObjectRefCollection ShallNotRunOnRefs
    {
      get
      {
        if (_shallNotRunOnRefs == null)
        {
          // Both core collections are created lazily with this object as parent, so Count is
          // always safe to read; an untouched list reads as empty rather than null.
          _shallNotRunOnRefs = new ProcessorCoreObjectRefCollection(this);
        }
        return _shallNotRunOnRefs;
      }
    }

    /// <summary>
    /// Gets the references to the ProcessorCores that the Process with certainty can be run on. Represents the 'shallRunOnRefs'.
    /// </summary>
    public IProcessorCoreObjectRefCollection ShallRunOnRefs
    {
      get
      {
        if (_shallRunOnRefs == null)
        {
          _shallRunOnRefs = new ProcessorCoreObjectRefCollection(this);
        }
        return _shallRunOnRefs;
      }
    }

    /// <summary>
    /// Gets the child object with the specified shortname from this object.
    /// </summary>
    /// <param name="shortName">Shortname of child object.</param>
    /// <returns>Child object with the specified shortname.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autoObj;
        
        // Lookup order is Desc, AdminData, Introduction, then Annotations, and the first match
        // wins, so a shortname present in two of them resolves to the earlier one. Annotations has
        // no null check because the code treats it as always present.
        if (this.Desc != null)
        {
          autoObj = this.Desc[shortName];
          if (autoObj != null)
          {
            return autoObj;
          }
        }
        if (this.AdminData != null)
        {
          autoObj = this.AdminData[shortName];
          if (autoObj != null)
          {
            return autoObj;
          }
        }
        if (this.Introduction != null)
        {
          autoObj = this.Introduction[shortName];
          if (autoObj != null)
          {
            return autoObj;
          }
        }
        autoObj = this.Annotations[shortName];
        if (autoObj != null)
        {
          return autoObj;
        }
         
        return null;
      }
    }

    #endregion // Properties

    #region Methods

    /// <summary>
    /// Calls the Visit method of the visitor object.
    /// </summary>
    /// <param name="visitor">Visitor object (which implements IVisitor interface).</param>
    /// <param name="role">Optional role string that describes the role of this visitable object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped, so visitors never see children of a
      // deleted mapping.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // The level is raised once for all children and lowered once at the end, so every child is
      // visited one level deeper than this object. Example: with MaxLevel 1 and this object at
      // level 0, children run at level 1 and are visited; at MaxLevel 0 none are. Each child
      // rechecks the limit because a child's own visit may change CurrentLevel.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortNameFragments.Count > 0)
        {
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
        {
          this.LongName.AcceptVisitor(visitor, "LongName");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          this.Desc.AcceptVisitor(visitor, "Desc");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          this.AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          this.Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          this.Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // These null checks are always true because the getters create the reference on demand;
        // the references are therefore visited even when they point nowhere.
        if (this.DesignRef != null)
        {
          this.DesignRef.AcceptVisitor(visitor, "DesignRef");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.MachineRef != null)
        {
          this.MachineRef.AcceptVisitor(visitor, "MachineRef");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.NonOsModuleInstantiationRef != null)
        {
          this.NonOsModuleInstantiationRef.AcceptVisitor(visitor, "NonOsModuleInstantiationRef");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ProcessRef != null)
        {
          this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShallNotRunOnRefs.Count > 0)
        {
          this.ShallNotRunOnRefs.AcceptVisitor(visitor, "ShallNotRunOnRefs");
        }
      }
        
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShallRunOnRefs.Count > 0)
        {
          this.ShallRunOnRefs.AcceptVisitor(visitor, "ShallRunOnRefs");
        }
      }

      // Must mirror the increment above; an early return between the two would leave the visitor
      // one level too deep for later siblings.
      visitor.CurrentLevel--;
    }

    #endregion // Methods

    #region TypeDescriptor

    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the class 'ProcessToMachineMapping'.
    /// </summary>
    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first use and cached for the process; the lazy check has no locking, so
        // two threads arriving first may each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (ProcessToMachineMapping));
          _typeDescriptor.XsdName = "PROCESS-TO-MACHINE-MAPPING";
          _typeDescriptor.QualifiedName = "ProcessToMachineMapping";
          _typeDescriptor.Description = "This meta-class has the ability to associate a Process with a Machine. This relation involves the definition of further properties, e.g. timeouts.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessToMachineMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helper by name, so each name must
          // match the helper's entry exactly or the indexer lookup fails at type setup.
          _typeDescriptor.PropertyDescriptors.Add(IProcessToMachineMappingHelper.TypeDescriptor.PropertyDescriptors[@"DesignRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IProcessToMachineMappingHelper.TypeDescriptor.PropertyDescriptors[@"MachineRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IProcessToMachineMappingHelper.TypeDescriptor.PropertyDescriptors[@"NonOsModuleInstantiationRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IProcessToMachineMappingHelper.TypeDescriptor.PropertyDescriptors[@"PersistencyCentralStorageUri"]);
          _typeDescriptor.PropertyDescriptors.Add(IProcessToMachineMappingHelper.TypeDescriptor.PropertyDescriptors[@"ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IProcessToMachineMappingHelper.TypeDescriptor.PropertyDescriptors[@"ShallNotRunOnRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IProcessToMachineMappingHelper.TypeDescriptor.PropertyDescriptors[@"ShallRunOnRefs"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <returns>Type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">Name of the property, the value of which is to be retrieved.</param>
    /// <param name="found">True, if property is found; otherwise false.</param>
    /// <returns>Property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Search in base class.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      
      if (propertyName == "DesignRef")
      {
        found = true;
        return this.DesignRef;
      }
      
      if (propertyName == "MachineRef")
      {
        found = true;
        return this.MachineRef;
      }
      
      if (propertyName == "NonOsModuleInstantiationRef")
      {
        found = true;
        return this.NonOsModuleInstantiationRef;
      }
      
      if (propertyName == "PersistencyCentralStorageUri")
      {
        found = true;
        return this.PersistencyCentralStorageUri;
      }
      
      if (propertyName == "ProcessRef")
      {
        found = true;
        return this.ProcessRef;
      }
      
      if (propertyName == "ShallNotRunOnRefs")
      {
        found = true;
        return this.ShallNotRunOnRefs;
      }
      
      if (propertyName == "ShallRunOnRefs")
      {
        found = true;
        return this.ShallRunOnRefs;
      }

      // Reports an unknown name through found rather than an exception.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">Property name.</param>
    /// <param name="value">Property value.</param>
    /// <returns>True, if property has been found; otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, Object value)
    {
      // Returns true as soon as the base class accepts the name, so only names the base does not
      // know reach this class's checks.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      
      // The single references have no setter; callers must change the target through the returned
      // reference object instead.
      if (propertyName == "DesignRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ProcessToMachineMapping.DesignRef' is readonly.");
      }
      
      if (propertyName == "MachineRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ProcessToMachineMapping.MachineRef' is readonly.");
      }
      
      if (propertyName == "NonOsModuleInstantiationRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ProcessToMachineMapping.NonOsModuleInstantiationRef' is readonly.");
      }
      
      if (propertyName == "PersistencyCentralStorageUri")
      {
        // A value that is not a string is stored as null, which also removes the element from XML
        // output.
        this.PersistencyCentralStorageUri = value as string;
        return true;
      }
      
      if (propertyName == "ProcessRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ProcessToMachineMapping.ProcessRef' is readonly.");
      }
      
      if (propertyName == "ShallNotRunOnRefs")
      {
        // Replaces the whole list: existing entries are cleared before the new ones are added. A
        // null or non-matching value makes the cast yield null, which then throws in the foreach
        // after the list was already cleared.
        this.ShallNotRunOnRefs.Clear();
        foreach (IProcessorCoreObjectRef objectRef in (value as IEnumerable<IProcessorCoreObjectRef>))
        {
          this.ShallNotRunOnRefs.Add(objectRef);
        }
        return true;
      }
      
      if (propertyName == "ShallRunOnRefs")
      {
        this.ShallRunOnRefs.Clear();
        foreach (IProcessorCoreObjectRef objectRef in (value as IEnumerable<IProcessorCoreObjectRef>))
        {
          this.ShallRunOnRefs.Add(objectRef);
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes the specified child object (or the whole child tree if deleted childs exist).
    /// </summary>
    /// <param name="objectToBeDeleted">IAutosarObject to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object is flagged deleted before it is detached, so it is already marked when the
      // matching member below drops it.
      if (objectToBeDeleted != null)
      {
        // Delete possible childs in tree (if there were some added since last serializing) 
        objectToBeDeleted.DeleteChild(null);
        // Explicitely set deleted flag in root item to support backup via AR-Package
        objectToBeDeleted.IsDeleted = true;
      }

      // Otherwise delete child item
      if ((objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      
      if ((objectToBeDeleted == null || this.ShallNotRunOnRefs.Contains(objectToBeDeleted as IProcessorCoreObjectRef)))
      {
        this.ShallNotRunOnRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null || this.ShallRunOnRefs.Contains(objectToBeDeleted as IProcessorCoreObjectRef)))
      {
        this.ShallRunOnRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        return;
      }
      
      // Only the base-class children and the core lists are handled; single mapping references
      // are not deletable through this method and end here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    
    #endregion // TypeDescriptor
    
    #region Xml

    /// <summary>
    /// Writes the child elements to XML file and calls the 'WriteElementAsXml' method of all child elements.
    /// </summary>
    /// <param name="xmlWriter">Xml writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first; the element order below must match the order
      // ReadElementsFromXml expects, since reading checks each element only once, in sequence.
      base.WriteElementsAsXml(xmlWriter);

      // A reference with no target path is omitted entirely rather than written as an empty
      // element.
      if (((this.DesignRef != null) && !string.IsNullOrEmpty(this.DesignRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.DesignRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (((this.MachineRef != null) && !string.IsNullOrEmpty(this.MachineRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("MACHINE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.MachineRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (((this.NonOsModuleInstantiationRef != null) && !string.IsNullOrEmpty(this.NonOsModuleInstantiationRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("NON-OS-MODULE-INSTANTIATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.NonOsModuleInstantiationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Null omits the element, but an empty string is still written as an empty element.
      if (this.PersistencyCentralStorageUri != null)
      {
        xmlWriter.WriteStartElement("PERSISTENCY-CENTRAL-STORAGE-URI", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.PersistencyCentralStorageUri);
        xmlWriter.WriteEndElement();
      }
      if (((this.ProcessRef != null) && !string.IsNullOrEmpty(this.ProcessRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ProcessRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes no wrapper element, so reading back leaves the list empty as well.
      if (this.ShallNotRunOnRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SHALL-NOT-RUN-ON-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IProcessorCoreObjectRef item in this.ShallNotRunOnRefs)
        {
          xmlWriter.WriteStartElement("SHALL-NOT-RUN-ON-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.ShallRunOnRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SHALL-RUN-ON-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IProcessorCoreObjectRef item in this.ShallRunOnRefs)
        {
          xmlWriter.WriteStartElement("SHALL-RUN-ON-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the xml reader metadata element (if exists) and creates all child elements.
    /// </summary>
    /// <param name="xmlReader">Xml reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below looks at the current node only once, so elements out of order are not
      // picked up here and stay unread by this method.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REF"))
      {
        this.DesignRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACHINE-REF"))
      {
        this.MachineRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NON-OS-MODULE-INSTANTIATION-REF"))
      {
        this.NonOsModuleInstantiationRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERSISTENCY-CENTRAL-STORAGE-URI" )
      {
        // An empty element leaves the URI unchanged rather than setting it to an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERSISTENCY-CENTRAL-STORAGE-URI");
          this.PersistencyCentralStorageUri = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the self-closing element, to the next sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF"))
      {
        this.ProcessRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHALL-NOT-RUN-ON-REFS"))
      {
        if ( !xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Leaves the loop only on the matching end tag; any other node is passed to
          // HandleUnexpectedXmlNode, which must advance the reader or this loop never ends.
          while(true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHALL-NOT-RUN-ON-REF")
            {
              // Each new entry is appended before being filled, so a read failure leaves a partly
              // read entry in the list.
              this.ShallNotRunOnRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SHALL-NOT-RUN-ON-REFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SHALL-NOT-RUN-ON-REFS");
            }
          }
        }
        // Steps past the closing or self-closing wrapper so the next block sees the following
        // sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHALL-RUN-ON-REFS"))
      {
        if ( !xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHALL-RUN-ON-REF")
            {
              this.ShallRunOnRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SHALL-RUN-ON-REFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SHALL-RUN-ON-REFS");
            }
          }
        }
        xmlReader.Read();
      }
    }
    
    #endregion
  }
}
