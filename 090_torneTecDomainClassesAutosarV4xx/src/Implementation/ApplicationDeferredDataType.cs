using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ApplicationDeferredDataType : AutosarIdentifiableObject, IAutosarObject, IApplicationDeferredDataType
  {
    private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
    private string _shortNamePattern;
    private IVariationPoint _variationPoint;
    private ISwDataDefProps _swDataDefProps;
    
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Creates a new ApplicationDeferredDataType that is not embedded in an AUTOSAR model.
    /// </summary>     
    public ApplicationDeferredDataType() 
    {
    }

    /// <summary>
    /// Creates a new ApplicationDeferredDataType with the specified parent object.
    /// </summary>
    /// <param name="parent">The AUTOSAR root object or AUTOSAR package that contains this object.</param>    
    public ApplicationDeferredDataType(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new ApplicationDeferredDataType.
    /// </summary>
    /// <param name="shortName">The name of this instance.</param>   
    public ApplicationDeferredDataType(string shortName) 
      : base(shortName)
    {
    }

    /// <summary>
    /// The (possibly empty) collection containing all blueprint policies defined for this AUTOSAR element. Only required for blueprint elements.
    /// </summary>
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
    {
      // The collection is created on first access and is owned by this object, so callers never
      // receive null.
      get
      {
        if (_blueprintPolicys == null)
        {
          _blueprintPolicys = new DomainClasses.Autosar.V4xx.Implementation.AtpBlueprint_BlueprintPolicysCollection(this);
        }
        return _blueprintPolicys;
      }
    }

    /// <summary>
    /// The short-name pattern for elements to be derived from a blueprint element. The short-name pattern is a string where short-name fragments are substituted by the short names of the derived elements and a unique number results. One application of a short-name pattern is the specification of the short-name for Measurement Data Variables with the Measurement Data Framework.
    /// </summary>
    public string ShortNamePattern
    {
      get
      {
        return _shortNamePattern;
      }
      set
      {
        _shortNamePattern = value;
      }
    }

    /// <summary>
    /// Reference to the VariationPoint, it is only required for atpVariation instances.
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
        // Assigning a child makes this object its parent. Indexer lookup, deletion and traversal
        // rely on that link. Setting null only drops the reference and does not touch the old
        // child's parent.
        if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    /// <summary>
    /// This element contains the specification of the physical layout of a data variable.
    /// </summary>
    public ISwDataDefProps SwDataDefProps
    {
      get
      {
        return _swDataDefProps;
      }
      set
      {
        _swDataDefProps = value;
        // The same parent rule as VariationPoint applies to the data layout properties.
        if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    /// <summary>
    /// Accesses an object that is contained within this object, either directly (child) or indirectly (descendant).
    /// </summary>
    /// <param name="shortName">The name of the referrable object to be retrieved.</param>
    /// <returns>The referrable object that was found or null if no object with the specified name exists in this context.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // The first match wins. The directly embedded referrables and collections are searched
        // before the atp properties, so a name that exists in both places resolves to the direct
        // one.
        IAutosarReferrableObject result;

        // first check 'direct' embedded Referrables
        if (Desc != null)
        {
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null) return result;
        }
        if (AdminData != null)
        {
          result = ((IAutosarObject)AdminData)[shortName];
          if (result != null) return result;
        }
        if (Introduction != null)
        {
          result = ((IAutosarObject)Introduction)[shortName];
          if (result != null) return result;
        }
        // Annotations and BlueprintPolicys are searched without a null check. BlueprintPolicys is
        // created on first access, and Annotations is used the same way.
        result = Annotations[shortName];
        if (result != null) return result;
        result = BlueprintPolicys[shortName];
        if (result != null) return result;            

        // then delegate to any embedded atp property
        if (VariationPoint != null)
        {
          result = ((IAutosarObject)VariationPoint)[shortName];
          if (result != null) return result;
        }
        if (SwDataDefProps != null)
        {
          result = ((IAutosarObject)SwDataDefProps)[shortName];
          if (result != null) return result;
        }
        

        return null;
      }
    }

    /// <summary>
    /// Creates a new instance of VariationPoint. 
    /// </summary>
    /// <returns>Reference to newly created instance.</returns> 
    public IVariationPoint CreateVariationPoint()
    {
      // Going through the setter makes any earlier VariationPoint unreachable from this object and
      // sets the new one's parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates a new instance of SwDataDefProps. 
    /// </summary>
    /// <returns>Reference to newly created instance.</returns> 
    public ISwDataDefProps CreateSwDataDefProps()
    {
      SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
      return SwDataDefProps;
    }

    /// <summary>
    /// Accepts a visitor and calls the appropriate methods on it.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">The role of this instance in the visitor's target context.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {      
      // A deleted object and its subtree are skipped before the visitor sees them.
      if (IsDeleted) return;
      visitor.Visit(this, role);

      // The level is raised once for all children, so every child is compared against MaxLevel at
      // depth one below this object. For example, with MaxLevel 0 only this object is visited. The
      // level is restored at the end so that siblings see the same depth.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");    
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");    
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");    
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");    
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");    
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");    
      // Empty collections and null properties are not visited, so the visitor gets no call for
      // absent children.
      if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0) BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");    
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");    
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwDataDefProps != null) SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets a descriptor that contains all nessecary informations about this object's type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and then shared by every instance through the
        // static field.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ApplicationDeferredDataType));
          ITypeDescriptor targetDescriptor = _typeDescriptor;

          targetDescriptor.XsdName = "APPLICATION-DEFERRED-DATA-TYPE";
          targetDescriptor.QualifiedName = "ApplicationDeferredDataType";
          targetDescriptor.Description = "A placeholder data type in which the precise application data type is deferred to a later stage. [LifeCycleStatus = DRAFT!!!]";
          targetDescriptor.RecommendedPackage = "ApplicationDataTypes";
        
          // The base descriptor supplies the inherited properties. Only the four properties added
          // by this class are listed below, each taken from the interface helper that defines it.
          targetDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
          targetDescriptor.LifeCycleStatus = "draft";
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationDeferredDataTypeHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationDataTypeHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataTypeHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);        
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          targetDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The names used here must match the names handled in GetPropertyValue and
          // SetPropertyValue.
          targetDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);        
          targetDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
          targetDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          targetDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataTypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets a descriptor that contains all nessecary informations about the instance's type.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

   /// <summary>
    /// Gets the value of a simple property on this element.
    /// </summary>
    /// <param name="propertyName">The name of the property to get value from.</param>
    /// <param name="found">Indicates if the property with the passed name exists on this element.</param>
    /// <returns>The value of the property.</returns> 
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited names are resolved by the base class first. A name handled there never reaches
      // the checks below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found == true) return result;
      
      // IAtpBlueprint
      if (propertyName == "BlueprintPolicys")
      {
        // For the collection this returns the live collection, not a copy, so changes made through
        // it change this object.
        found = true;
        return BlueprintPolicys;
      }
      if (propertyName == "ShortNamePattern")
      {
        found = true;
        return ShortNamePattern;
      }          
      
      // IHasVariationPoint
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      // IAutosarDataType
      if (propertyName == "SwDataDefProps")
      {
        found = true;
        return SwDataDefProps;
      }
      // Reports an unknown name through found and returns null. A property whose value is null
      // also returns null, so callers must use found to tell the two apart.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a simple property on this element.
    /// </summary>
    /// <param name="propertyName">The name of the property to set value for.</param>
    /// <param name="value">The new value to be set.</param>
    /// <remarks>If a simple property exist on this element with the specified name, its value is set to the passed one.</remarks>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles inherited names first. False is returned only when no name matches
      // here or there.
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }

      // IAtpBlueprint
      if (propertyName == "BlueprintPolicys")
      {
        // The existing policies are cleared first, so the passed sequence replaces the contents
        // rather than adding to them.
        BlueprintPolicys.Clear();      
        foreach(IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
        {
          BlueprintPolicys.Add(item);
        }      
        return true;
      }
      if (propertyName == "ShortNamePattern")
      {
        // A value of the wrong type becomes null through the as cast and clears the property, and
        // true is still returned.
        ShortNamePattern = value as string;
        return true;
      }          
      
      // IHasVariationPoint
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }

      // IAutosarDataType
      if (propertyName == "SwDataDefProps")
      {
        SwDataDefProps = value as ISwDataDefProps;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deletes the specified child object contained within this instance.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    /// <exception cref="System.ArgumentOutOfRangeException">Thrown if the specified object does not exist as one of this instance's children.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if(objectToBeDeleted != null) 
      {
        // The child first clears its own descendants and only then is flagged deleted.
        // AcceptVisitor skips flagged objects, so the removed subtree is no longer visited.
        objectToBeDeleted.DeleteChild(null);	  
        objectToBeDeleted.IsDeleted = true;
      }

      // The checks run in the same order as the properties and stop at the first match. An object
      // that is not held by any of them reaches the exception at the end.
      if(objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if(objectToBeDeleted != null) return;
      }

      if(objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if(objectToBeDeleted != null) return;
      } 

      if(objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if(objectToBeDeleted != null) return;
      } 

      if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if(objectToBeDeleted != null) return;
      } 

      if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if(objectToBeDeleted != null) return;
      } 

      if(objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if(objectToBeDeleted != null) return;
      }

      if(objectToBeDeleted == null || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
      {
        BlueprintPolicys.DeleteChild(objectToBeDeleted);
        if(objectToBeDeleted != null) return;
      }

      if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if(objectToBeDeleted != null) return;
      } 

      if(objectToBeDeleted == null || SwDataDefProps == objectToBeDeleted)
      {
        SwDataDefProps = null;
        return;
      } 
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes ApplicationDeferredDataType object contents to the specificied XML writer instance.
    /// </summary>
    /// <param name="xmlWriter">The writer to be used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first to match the read order. The collection wrapper is
      // omitted when empty, so an empty list is not written out and read back as present.
      base.WriteElementsAsXml(xmlWriter);
      if(BlueprintPolicys.Count > 0)
      {
        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        foreach(var item in BlueprintPolicys)
        {
          // Each item is written under the element name of its concrete policy kind. The reader
          // uses that name to pick which AddNew method to call.
          if(item is IBlueprintPolicyList)
          {
            IBlueprintPolicyList itemImpl = (IBlueprintPolicyList)item; 
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl); 
            itemImpl.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          if(item is IBlueprintPolicyNotModifiable)
          {
            IBlueprintPolicyNotModifiable itemImpl = (IBlueprintPolicyNotModifiable)item; 
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl); 
            itemImpl.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          if(item is IBlueprintPolicySingle)
          {
            IBlueprintPolicySingle itemImpl = (IBlueprintPolicySingle)item; 
            xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl); 
            itemImpl.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Only a null pattern is omitted. An empty string is written as an empty element.
      if(ShortNamePattern != null) 
      {
        xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ShortNamePattern);
        xmlWriter.WriteEndElement();
      }
      if(VariationPoint != null) 
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter); 
        xmlWriter.WriteEndElement();
      }
      if(SwDataDefProps != null) 
      {
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        SwDataDefProps.WriteAsXml(xmlWriter); 
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the ApplicationDeferredDataType object contents from the specificied XML reader instance.
    /// </summary>
    /// <param name="xmlReader">The reader to be used.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The inherited elements come first in the stream, so the base class has to consume them
      // before this class looks at its own elements.
      base.ReadElementsFromXml(xmlReader);      
      // The optional elements are checked once each, in the order WriteElementsAsXml writes them.
      // An element that appears out of this order is not consumed here and is left for the caller.
      // Keep both methods in the same sequence.
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          // Steps from the BLUEPRINT-POLICYS start tag to its first child, so the loop begins on a
          // child node.
          xmlReader.Read();
          while(true)
          {
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
            {
              IXmlFormat itemToRead = (IBlueprintPolicyList)BlueprintPolicys.AddNewBlueprintPolicyList();        
              itemToRead.ReadFromXml(xmlReader);
              // ReadFromXml leaves the reader on the item's end tag, and this Read moves to the
              // next sibling. The same step follows each of the three policy kinds.
              xmlReader.Read();
            }
            else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
            {
              IXmlFormat itemToRead = (IBlueprintPolicyNotModifiable)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();        
              itemToRead.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
            {
              IXmlFormat itemToRead = (IBlueprintPolicySingle)BlueprintPolicys.AddNewBlueprintPolicySingle();        
              itemToRead.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            { 
              // The end tag of the wrapper is the only exit from the loop. Any other node goes to
              // the unexpected-node handler, which must advance the reader, or the loop would not
              // progress.
              if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
            }
          }
        }
        // Steps past the wrapper's end tag, or past the self-closed wrapper when it had no
        // children.
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Checks that the reader is on a text node before the content is read as the pattern
          // string.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");	
          ShortNamePattern = xmlReader.ReadContentAsString();
        }
        // This Read moves past the end tag, or past the whole element when it is empty, so the
        // next check sees the following sibling. An empty SHORT-NAME-PATTERN element leaves
        // ShortNamePattern at its current value.
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property through the setter. Assigning the same
        // instance again only repeats the parent link.
        VariationPoint = CreateVariationPoint();        
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
      {
        SwDataDefProps = CreateSwDataDefProps();        
        SwDataDefProps.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
