namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Xml;
  using System.Xml.Serialization;

  /// <summary>
  /// This class specifies an assignment of a role to a particular data object in either 
  /// * the SwcInternalBehavior of a software component (or in the BswInternalBehavior of a BSW module or BSW cluster) in the context of an AUTOSAR Service or 
  /// * an NvBlockDescriptor to sort out the assignment of event-based writing strategies to data elements in a PortPrototype.  With this assignment, the role of the data can be mapped to a DataPrototype that is used in the context of the definition of a specific ServiceNeeds or NvBlockDescriptor, so that a tool is able to create the correct access or writing strategy.
  /// RoleBasedDataAssignment is a child element of: 
  /// - BswInternalBehavior
  /// - NvBlockDescriptor
  /// - SerivceNeeds
  /// - SwcInternalBehavior
  /// </summary>
  /// <remarks>
  /// NOTE: This file is auto-generated, DO NOT EDIT it directly!
  /// </remarks>
  [XmlRootAttribute(ElementName = "ROLE-BASED-DATA-ASSIGNMENT", Namespace = "http://autosar.org/schema/r4.0", IsNullable = false)]	
	public class RoleBasedDataAssignment : AutosarObject, IRoleBasedDataAssignment
  {
    private IIdentifier _role;
    private IAutosarVariableRef _usedDataElement;
    private IAutosarParameterRef _usedParameterElement;
    private IPerInstanceMemoryObjectRef _usedPimRef;
    private IVariationPoint _variationPoint;
    
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Initializes a new instance of the <see cref="RoleBasedDataAssignment"/> class
    /// </summary>
    public RoleBasedDataAssignment()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="RoleBasedDataAssignment"/> class with its parent
    /// </summary>
    /// <param name="parent">Parent object</param>
    public RoleBasedDataAssignment(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// A reference to the Identifier representing the role for a PortPrototype or ServiceDependency.  As the required interface provides the PortDefinedArgumentValue for all event triggered writing strategies and for queued implicit writes so that a one-to-one mapping for the generated service to the event defining elements is applicable, there might be no applicable mapping referenced by RoleBasedDataAssignment.usedDataElement / usedParameterElement / usedPimRef due to the one-to-one mapping.
    /// RoleBasedDataAssignment.role is an aggregated element.
    /// </summary>
    public IIdentifier Role 
    {
      get 
      {
        return _role;
      }
      set 
      {
        _role = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    /// <summary>
    /// A reference to a Data Element that is mapped to the Identifier given via the role attribute.
    /// RoleBasedDataAssignment.usedDataElement is an aggregated element.
    /// </summary>
    public IAutosarVariableRef UsedDataElement 
    {
      get 
      {
        return _usedDataElement;
      }
      set 
      {
        _usedDataElement = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    /// <summary>
    /// A reference to a parameter element that is mapped to the Identifier given via the role attribute.
    /// RoleBasedDataAssignment.usedParameterElement is an aggregated element.
    /// </summary>
    public IAutosarParameterRef UsedParameterElement 
    {
      get 
      {
        return _usedParameterElement;
      }
      set 
      {
        _usedParameterElement = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    /// <summary>
    /// A reference to a Per Instance Memory that is mapped to the Identifier given via the role attribute.
    /// RoleBasedDataAssignment.usedPimRef is an aggregated element.
    /// </summary>
    public IPerInstanceMemoryObjectRef UsedPimRef 
    {
      get 
      {
        if (_usedPimRef == null)
        {
            _usedPimRef = new Implementation.PerInstanceMemoryObjectRef(this);
        }
        return _usedPimRef;
      }
    }
  

    /// <summary>
    /// A conditional element used to avoid ambiguities in a recursive templating scheme
    /// RoleBasedDataAssignment.variationPoint is an aggregated element.
    /// </summary>
    public IVariationPoint VariationPoint 
    {
      get 
      {
        return _variationPoint;
      }
      set 
      {
        _variationPoint = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    public override IAutosarReferrableObject this[string shortName]
    {
        get
        {
            if (this.VariationPoint != null) 
            {
                return this.VariationPoint[shortName];
            }

            return null;
        }
    }

    /// <summary>
    /// Create a new instance of IRole.
    /// </summary>
    /// <returns></returns>
    public IIdentifier CreateRole()
    {
      Role = V4xxMain.Factory.CreateIdentifier();
      return Role;
    }

    /// <summary>
    /// Create a new instance of IUsedDataElement.
    /// </summary>
    /// <returns></returns>
    public IAutosarVariableRef CreateUsedDataElement()
    {
      UsedDataElement = V4xxMain.Factory.CreateAutosarVariableRef();
      return UsedDataElement;
    }

    /// <summary>
    /// Create a new instance of IUsedParameterElement.
    /// </summary>
    /// <returns></returns>
    public IAutosarParameterRef CreateUsedParameterElement()
    {
      UsedParameterElement = V4xxMain.Factory.CreateAutosarParameterRef();
      return UsedParameterElement;
    }

    /// <summary>
    /// Create a new instance of IVariationPoint.
    /// </summary>
    /// <returns></returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) // Delete operation is being performed on this node.
        return;

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && Role != null) { Role.AcceptVisitor(visitor, "Role" ); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && UsedDataElement != null) { UsedDataElement.AcceptVisitor(visitor, "UsedDataElement" ); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && UsedParameterElement != null) { UsedParameterElement.AcceptVisitor(visitor, "UsedParameterElement" ); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && UsedPimRef != null) { UsedPimRef.AcceptVisitor(visitor, "UsedPimRef" ); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint" ); }
      visitor.CurrentLevel--;
    }

    // Type descriptors for Autosar.
    /// <summary>
    /// TypeDescriptor of the type RoleBasedDataAssignment
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RoleBasedDataAssignment));
          _typeDescriptor.XsdName = "ROLE-BASED-DATA-ASSIGNMENT";
          _typeDescriptor.QualifiedName = "RoleBasedDataAssignment";
          _typeDescriptor.Description = "This class specifies an assignment of a role to a particular data object in either * the SwcInternalBehavior of a software component (or in the BswInternalBehavior of a BSW module or BSW cluster) in the context of an AUTOSAR Service or * an NvBlockDescriptor to sort out the assignment of event-based writing strategies to data elements in a PortPrototype. With this assignment, the role of the data can be mapped to a DataPrototype that is used in the context of the definition of a specific ServiceNeeds or NvBlockDescriptor, so that a tool is able to create the correct access or writing strategy.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRoleBasedDataAssignmentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IRoleBasedDataAssignmentHelper.TypeDescriptor.PropertyDescriptors["Role"]);
          _typeDescriptor.PropertyDescriptors.Add(IRoleBasedDataAssignmentHelper.TypeDescriptor.PropertyDescriptors["UsedDataElement"]);
          _typeDescriptor.PropertyDescriptors.Add(IRoleBasedDataAssignmentHelper.TypeDescriptor.PropertyDescriptors["UsedParameterElement"]);
          _typeDescriptor.PropertyDescriptors.Add(IRoleBasedDataAssignmentHelper.TypeDescriptor.PropertyDescriptors["UsedPimRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
      object baseResult = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return baseResult;
      }
      else if(propertyName == "Role")
      {
        found = true;
        return Role;
      }
      else if(propertyName == "UsedDataElement")
      {
        found = true;
        return UsedDataElement;
      }
      else if(propertyName == "UsedParameterElement")
      {
        found = true;
        return UsedParameterElement;
      }
      else if(propertyName == "UsedPimRef")
      {
        found = true;
        return UsedPimRef;
      }
      else if(propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      else
      {
        found = false;
        return null;
      }
    }

    public override bool SetPropertyValue(string propertyName, Object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else if(propertyName == "Role")
      {
        Role = value as IIdentifier;
        return true;
      }
      else if(propertyName == "UsedDataElement")
      {
        UsedDataElement = value as IAutosarVariableRef;
        return true;
      }
      else if(propertyName == "UsedParameterElement")
      {
        UsedParameterElement = value as IAutosarParameterRef;
        return true;
      }
      else if(propertyName == "UsedPimRef")
      {
        // UsedPimRef is read-only.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RoleBasedDataAssignment.UsedPimRef' is readonly.");
      }
      else if(propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Type-safe version of IAutosarObjectBase.DeleteChild
    /// </summary>
    /// <param name="objectToBeDeleted"></param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null || Role == objectToBeDeleted)
      {
        Role = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || UsedDataElement == objectToBeDeleted)
      {
        UsedDataElement = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || UsedParameterElement == objectToBeDeleted)
      {
        UsedParameterElement = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
      }
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (Role != null)
      {
        xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
        Role.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UsedDataElement != null)
      {
        xmlWriter.WriteStartElement("USED-DATA-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
        UsedDataElement.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UsedParameterElement != null)
      {
        xmlWriter.WriteStartElement("USED-PARAMETER-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
        UsedParameterElement.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UsedPimRef != null && !string.IsNullOrEmpty(UsedPimRef.TargetPath))
      {
        xmlWriter.WriteStartElement("USED-PIM-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)UsedPimRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE")
      {
        Role = CreateRole();
        Role.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-DATA-ELEMENT")
      {
        UsedDataElement = CreateUsedDataElement();
        UsedDataElement.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-PARAMETER-ELEMENT")
      {
        UsedParameterElement = CreateUsedParameterElement();
        UsedParameterElement.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-PIM-REF")
      {
        ((IXmlFormat)UsedPimRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
