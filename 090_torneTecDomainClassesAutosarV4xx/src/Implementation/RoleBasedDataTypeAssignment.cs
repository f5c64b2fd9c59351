namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Xml;
  using System.Xml.Serialization;

  /// <summary>
  /// This class specifies an assignment of a role to a particular
  /// data type of a software component (or in the BswModuleBehavior of
  /// a module or cluster) in the context of an AUTOSAR Service.  With this
  /// assignment, the role of the data type can be mapped to a specific
  /// ServiceNeeds element, so that a tool is able to create the correct access.
  /// RoleBasedDataTypeAssignment is a child element of: 
  /// - BswModuleBehavior
  /// - SerivceNeeds
  /// - SwcInternalBehavior
  /// </summary>
  /// <remarks>
  /// NOTE: This file is auto-generated, DO NOT EDIT it directly!
  /// </remarks>
  [XmlRootAttribute(ElementName = "ROLE-BASED-DATA-TYPE-ASSIGNMENT", Namespace = "http://autosar.org/schema/r4.0", IsNullable = false)]	
	public class RoleBasedDataTypeAssignment : AutosarObject, IRoleBasedDataTypeAssignment
  {
    private IIdentifier _role;
    private IImplementationDataTypeObjectRef _usedImplementationDataTypeRef;
    private IVariationPoint _variationPoint;
    
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Initializes a new instance of the <see cref="RoleBasedDataTypeAssignment"/> class
    /// </summary>
    public RoleBasedDataTypeAssignment()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="RoleBasedDataTypeAssignment"/> class with its parent
    /// </summary>
    /// <param name="parent">Parent object</param>
    public RoleBasedDataTypeAssignment(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// A reference to the Identifier representing the role for an AbstractDataDefProperty.
    /// RoleBasedDataTypeAssignment.role is an aggregated element.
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
    /// A reference to an ImplementationDataType that is mapped to the Identifier given via the role attribute.
    /// RoleBasedDataTypeAssignment.usedImplementationDataTypeRef is an aggregated element.
    /// </summary>
    public IImplementationDataTypeObjectRef UsedImplementationDataTypeRef 
    {
      get 
      {
        if (_usedImplementationDataTypeRef == null)
        {
            _usedImplementationDataTypeRef = new Implementation.ImplementationDataTypeObjectRef(this);
        }
        return _usedImplementationDataTypeRef;
      }
    }
  

    /// <summary>
    /// A conditional element used to avoid ambiguities in a recursive templating scheme
    /// RoleBasedDataTypeAssignment.variationPoint is an aggregated element.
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
      if (visitor.CurrentLevel <= visitor.MaxLevel && UsedImplementationDataTypeRef != null) { UsedImplementationDataTypeRef.AcceptVisitor(visitor, "UsedImplementationDataTypeRef" ); }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint" ); }
      visitor.CurrentLevel--;
    }

    // Type descriptors for Autosar.
    /// <summary>
    /// TypeDescriptor of the type RoleBasedDataTypeAssignment
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RoleBasedDataTypeAssignment));
          _typeDescriptor.XsdName = "ROLE-BASED-DATA-TYPE-ASSIGNMENT";
          _typeDescriptor.QualifiedName = "RoleBasedDataTypeAssignment";
          _typeDescriptor.Description = "This class specifies an assignment of a role to a particular data type of a software component (or in the BswModuleBehavior of a module or cluster) in the context of an AUTOSAR Service. With this assignment, the role of the data type can be mapped to a specific ServiceNeeds element, so that a tool is able to create the correct access.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRoleBasedDataTypeAssignmentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IRoleBasedDataTypeAssignmentHelper.TypeDescriptor.PropertyDescriptors["Role"]);
          _typeDescriptor.PropertyDescriptors.Add(IRoleBasedDataTypeAssignmentHelper.TypeDescriptor.PropertyDescriptors["UsedImplementationDataTypeRef"]);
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
      else if(propertyName == "UsedImplementationDataTypeRef")
      {
        found = true;
        return UsedImplementationDataTypeRef;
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
      else if(propertyName == "UsedImplementationDataTypeRef")
      {
        // UsedImplementationDataTypeRef is read-only.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RoleBasedDataTypeAssignment.UsedImplementationDataTypeRef' is readonly.");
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
      if (UsedImplementationDataTypeRef != null && !string.IsNullOrEmpty(UsedImplementationDataTypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("USED-IMPLEMENTATION-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)UsedImplementationDataTypeRef).WriteAsXml(xmlWriter);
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
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-IMPLEMENTATION-DATA-TYPE-REF")
      {
        ((IXmlFormat)UsedImplementationDataTypeRef).ReadFromXml(xmlReader);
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
