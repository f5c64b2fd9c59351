using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// This meta-class is used to indicate that the enclosing SwcServiceDependency represents a service use case for the Intrusion Detection System Manager. [LifeCycleStatus = DRAFT!!!]
/// </summary>
  public class IdsMgrNeeds	:AutosarIdentifiableObject, 
    torneTec.DomainClasses.Autosar.V4xx.IIdsMgrNeeds, 
    torneTec.DomainClasses.Autosar.V4xx.IServiceNeeds
  {
    #region Attributes

    
    private string  _useSmartSensorApi;
    
    
    #endregion

    #region Constructors
    public IdsMgrNeeds()
      : base()
    {
    }

    public IdsMgrNeeds(IAutosarObjectBase parent):
      base(parent)
    {
    }

    public IdsMgrNeeds(string shortName):
      base(shortName)
    {
    }

    #endregion

    #region IIdsMgrNeeds Members

    
    /// <summary>
    /// UseSmartSensorApi
    /// Type: Single attribute
    /// Upper Multiplicity: 1
    /// Lower Multiplicity: 0
    /// Type: System.String
    /// XML Element: USE-SMART-SENSOR-API
    /// </summary>
    public  string UseSmartSensorApi
    {
      get { return  _useSmartSensorApi; }
      set 
      {
        // A value that fails the boolean facet check is still stored. The failure is only reported
        // to the validator, so faulty input read from a file stays in the model and can be written
        // back out unchanged.
        if (! DomainClassHelpers.CheckBooleanFacets(value)) { FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UseSmartSensorApi", value, null)); }
        _useSmartSensorApi = value; 
      }
    }
    
    

    
    #endregion
    #region AutosarObject

    /// <summary>
    /// This override searches in this element and all children for a 
    /// child of the specified type and of the specified short name. Returns null 
    /// or the child if found.
    /// </summary>
    /// <param name="shortName">short name</param>
    /// <returns>object if found, otherwise null</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject resultObject = null;
        if (Desc != null)
        {
          resultObject = Desc[shortName];
          if(resultObject != null)
          {
            return resultObject;
          }
        }
        if (AdminData != null)
        {
          resultObject = AdminData[shortName];
          if(resultObject != null)
          {
            return resultObject;
          }
        }
        if (Introduction != null)
        {
          resultObject = Introduction[shortName];
          // Introduction is searched only after Desc and AdminData, so when two children share a
          // short name, the one found first wins. Keep this order if a caller depends on which
          // element is returned.
          if(resultObject != null)
          {
            return resultObject;
          }
        }
        // Annotations is read without a null check, unlike the single-valued children above it, so
        // it is expected to be a collection that is always present.
        resultObject = Annotations[shortName];
        if(resultObject != null)
        {
          return resultObject;
        }
        return null;
      }
    }


    /// <summary>
    /// AcceptVisitor methods
    /// </summary>
    /// <param name="visitor">The visitor which should visit this object.</param>
    /// <param name="role">The string to identify the position in the embedding parent.</param>
    public override void AcceptVisitor(IVisitor
      visitor, string role
    /* optional parameter */ = null)
    {
      // A deleted element is skipped entirely, together with its children, and the visitor's level
      // is left unchanged.
      if (IsDeleted) { return; }
      visitor.Visit(this, role);
      // The level is raised before the children are visited, so MaxLevel limits the depth of the
      // walk. For example, with MaxLevel 0 only this element itself is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      // This decrement must pair with the increment above, so the caller's level is restored after
      // the walk.
      visitor.CurrentLevel--;
    }

    #endregion 
    #region TypeDescriptor
    /// <summary>
    /// Exposes an instance of ITypeDescriptor via an public static property
    /// and constitutes the TypeDescriptor of the type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Represents the meta-attribute TypeDescriptor of the Type.
    /// For details see description of ITypeDescriptor definition.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access with no lock. Under concurrent first
        // access, more than one instance may be created, and the last assignment is the one kept.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.IdsMgrNeeds));
          _typeDescriptor.XsdName = "IDS-MGR-NEEDS";
          _typeDescriptor.QualifiedName = "IdsMgrNeeds";
          _typeDescriptor.Description = "This meta-class is used to indicate that the enclosing SwcServiceDependency represents a service use case for the Intrusion Detection System Manager. [LifeCycleStatus = DRAFT!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "draft";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsMgrNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The property descriptor is taken from the interface helper rather than created here,
          // so this type and the interface share one descriptor object.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsMgrNeedsHelper.TypeDescriptor.PropertyDescriptors["UseSmartSensorApi"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion TypeDescriptor
    /// <summary>
    /// Returns the type descriptor of this instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the specified property. If it is not applicable, found is set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
  {
    
    	
    	
      // If the base class already resolves the name, its value is returned and the local switch is
      // never consulted.
      object val = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return val;
      }
    	
    			switch(propertyName)
    			{
            case "UseSmartSensorApi":
              {
                found = true;
                return UseSmartSensorApi;
              }
    					default:
    					{
                found = false;
                break;
              }
    			}
    	return null;
    }

    /// <summary>
    /// Tries to set the specified property. Returns true, if successful, otherwise false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
  {
      // Properties inherited from the base class take precedence, and only names the base does not
      // handle reach the switch below.
      if (base.SetPropertyValue(propertyName,value) == true) { return true; }
    	
    			switch(propertyName)
    			{
            case "UseSmartSensorApi":
            {
              // Anything that is not a string is turned into null by the "as" cast, so the
              // property is cleared instead of an error being raised. The call still returns true.
              UseSmartSensorApi =  value as string;
              return true;
            }
            default:
            {
              return false;
            }
    			}
    }

    /// <summary>
    /// Deletes the object from its AutosarObjectBase container.
    /// </summary>
    /// <param name="objectToBeDeleted">The object which see to be deleted. If null, the object will be deleted from its parent.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Children of the object are removed first, by calling DeleteChild with null, and only
        // then is the object itself flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        return;
      }
      // This is reached only for a non-null object that is none of the children checked above.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region Xml Format
    /// <summary>
    /// Writes elements of this object as xml to the specified xml writer.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // The backing field is tested instead of the getter. A null value writes no element, which
      // keeps the lower multiplicity of 0, while an empty string still writes an empty element.
      if (_useSmartSensorApi != null)
      {
        xmlWriter.WriteStartElement("USE-SMART-SENSOR-API", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(UseSmartSensorApi);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads elements of this object from the specified xml reader.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The element is optional. If the reader is positioned on any other node, nothing is
      // consumed, so the next reader in the chain still sees that node.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-SMART-SENSOR-API")
      {
        // An empty element such as <USE-SMART-SENSOR-API/> leaves the property unchanged. It then
        // takes only the single Read below, which moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-SMART-SENSOR-API");
          UseSmartSensorApi = xmlReader.ReadContentAsString();
        }
        // This Read moves past the end tag, or past the empty element, so the reader is left on
        // the next sibling.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
