/*
 * Models one diagnostic provided-data mapping as an identifiable AUTOSAR element: it holds an
 * optional variation point, two software-cluster references, a diagnostic data element reference
 * and a free-text data provider string. The three references are created lazily on first read and
 * owned by this object, and they can only be changed in place. The variation point and provider
 * string are assigned directly. The same members are exposed by name through the type descriptor
 * and GetPropertyValue/SetPropertyValue, walked by AcceptVisitor, and written and read as XML
 * child elements in one fixed order after the base class's elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Short name, long name, Desc, AdminData, Introduction and Annotations come from
  /// AutosarIdentifiableObject, and each override below handles those inherited members before this
  /// class's own ones.
  /// </summary>
  public class DiagnosticProvidedDataMapping : AutosarIdentifiableObject, IDiagnosticProvidedDataMapping
  {
    public DiagnosticProvidedDataMapping()
    {
    }

    public DiagnosticProvidedDataMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public DiagnosticProvidedDataMapping(string shortName)
      : base(shortName)
    {
    }

    #region IDiagnosticProvidedDataMapping Members

    /// <summary>
    /// Null until assigned, created or read from XML; it is written, visited and searched only when
    /// set.
    /// </summary>
    private IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get { return this._variationPoint; }
      // Assigning a variation point makes this mapping its parent element. Assigning null only
      // clears the field and leaves the previous object's ParentElement as it was.
      set
      {
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        } // if (value != null)
      }
    }

    /// <summary>
    /// Created on the first read of ProviderSoftwareClusterRef with this mapping as its owner, so
    /// the getter never returns null; the reference is then edited through its own members, such as
    /// its target path.
    /// </summary>
    private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
    public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      get
      {
        if (this._providerSoftwareClusterRef == null)
        {
          this._providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        } // if (this._providerSoftwareClusterRef == null)
        return this._providerSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Same lazy creation as the provider reference: the first read builds an owned, empty
    /// reference.
    /// </summary>
    private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
    public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        if (this._requesterSoftwareClusterRef == null)
        {
          this._requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        } // if (this._requesterSoftwareClusterRef == null)
        return this._requesterSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Lazily created like the cluster references, so DataElementRef never returns null.
    /// </summary>
    private IDiagnosticDataElementObjectRef _dataElementRef;
    public IDiagnosticDataElementObjectRef DataElementRef
    {
      get
      {
        if (this._dataElementRef == null)
        {
          this._dataElementRef = new DiagnosticDataElementObjectRef(this);
        } // if (this._dataElementRef == null)
        return this._dataElementRef;
      }
    }

    /// <summary>
    /// Null means no DATA-PROVIDER element is written. An empty string still produces an empty
    /// element, since WriteElementsAsXml tests only for null.
    /// </summary>
    private string _dataProvider = null;
    public string DataProvider
    {
      get { return this._dataProvider; }
      set
      {
        this._dataProvider = value;
      } // set
    }
    #endregion // IDiagnosticProvidedDataMapping Members

    /// <summary>
    /// Looks up a referrable child by short name, searching Desc, AdminData, Introduction,
    /// Annotations and then VariationPoint, and returns the first non-null hit. The three
    /// references and DataProvider are not searched, and null means nothing matched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        if (this.Desc != null)
        {
          result = this.Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.AdminData != null)
        {
          result = this.AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.Introduction != null)
        {
          result = this.Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }     
        // Annotations is read without a null check, unlike the members above, so it must not be
        // null when this indexer runs.
        result = this.Annotations[shortName];
        if (result != null)
        {
          return result;
        }        
        
        if (this.VariationPoint != null)
        {
          result = this.VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }      
  
        return null;
      }
    }

    /// <summary>
    /// Goes through the property setter, so the new variation point gets this mapping as its
    /// parent; any earlier variation point is replaced.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }    

    /// <summary>
    /// Visits this node first, then its children in the order below, each under a role name.
    /// CurrentLevel is raised by one for the children and lowered again at the end, so a child is
    /// visited only while that depth stays within MaxLevel. For example, entering with CurrentLevel
    /// 2 and MaxLevel 2 visits this mapping but none of its children, because the level is 3 during
    /// the checks.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with all its children, and the visitor's level is
      // left untouched.
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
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
        if (this.VariationPoint != null)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      // Reading the reference properties creates the reference objects if they do not exist yet,
      // so these null checks always pass and the visitor sees all three references whenever the
      // depth allows.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ProviderSoftwareClusterRef != null)
        {
          this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.RequesterSoftwareClusterRef != null)
        {
          this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.DataElementRef != null)
        {
          this.DataElementRef.AcceptVisitor(visitor, "DataElementRef");
        }
      }
      // Restores the depth so the caller's next sibling is checked at the caller's level.
      visitor.CurrentLevel--;
    }

    #region IAutosarOjbect Members
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Built on the first read and cached in the static field. It links to the base descriptor,
    /// lists the interfaces this class realizes and reuses the property descriptors defined on the
    /// interface helpers. Those descriptors are looked up by property name, so these keys must
    /// match the names in the helpers.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticProvidedDataMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-PROVIDED-DATA-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticProvidedDataMapping";
          _typeDescriptor.Description = "This represents the ability to define the nature of a data access for a DiagnosticDataElement based on a data provider that cannot be modeled explicitly.";
          _typeDescriptor.RecommendedPackage = "DataMappings";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticProvidedDataMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticProvidedDataMappingHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
  _typeDescriptor.PropertyDescriptors.Add(IDiagnosticProvidedDataMappingHelper.TypeDescriptor.PropertyDescriptors["DataProvider"]);
  };
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class resolves inherited properties first; only if it reports not found are this
    /// class's five names compared, with exact case-sensitive matching. An unknown name returns
    /// null with found set to false, so callers must check found to tell a missing property from a
    /// null value.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      else if (propertyName == "VariationPoint")
      {
        found = true; return (this as IHasVariationPoint).VariationPoint;
      }
      else if (propertyName == "ProviderSoftwareClusterRef")
      {
        found = true; return (this as IDiagnosticMapping).ProviderSoftwareClusterRef;
      }
      else if (propertyName == "RequesterSoftwareClusterRef")
      {
        found = true; return (this as IDiagnosticMapping).RequesterSoftwareClusterRef;
      }
      else if (propertyName == "DataElementRef")
      {
        found = true; return (this as IDiagnosticProvidedDataMapping).DataElementRef;
      }
      else if (propertyName == "DataProvider")
      {
        found = true; return (this as IDiagnosticProvidedDataMapping).DataProvider;
      }


      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Returns true when the base class or one of the settable names takes the value, false for
      // unknown names. A value of the wrong type for VariationPoint or DataProvider becomes null
      // through the as cast and clears that property.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      else if (propertyName == "VariationPoint")
      {
         (this as IHasVariationPoint).VariationPoint = value as IVariationPoint; return true;
      }
      else if (propertyName == "ProviderSoftwareClusterRef")
      {
	      // The three references have no setter and throw here instead; change them through the
	      // object the getter returns.
	      throw new AutosarArgumentOutOfRangeException("Object reference property '" + "DiagnosticProvidedDataMapping.ProviderSoftwareClusterRef" + "' is readonly.");
      }
      else if (propertyName == "RequesterSoftwareClusterRef")
      {
	      throw new AutosarArgumentOutOfRangeException("Object reference property '" + "DiagnosticProvidedDataMapping.RequesterSoftwareClusterRef" + "' is readonly.");
      }
      else if (propertyName == "DataElementRef")
      {
	      throw new AutosarArgumentOutOfRangeException("Object reference property '" + "DiagnosticProvidedDataMapping.DataElementRef" + "' is readonly.");
      }
      else if (propertyName == "DataProvider")
      {
         (this as IDiagnosticProvidedDataMapping).DataProvider = value as string; return true;
      }
      return false;
    }

    /// <summary>
    /// Given a child, clears that child's own children, marks it deleted and removes it from the
    /// first slot that holds it. If no slot holds it, ArgumentOutOfRangeException is thrown after
    /// the child has already been marked deleted. The three references and DataProvider are not
    /// among the slots checked here.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Passing null into the child runs its full clear, so nested objects are emptied before
        // the child is detached.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      } // if (objectToBeDeleted != null)
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return; // For ShortNameFragments
      }
      if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return; // For LongName
      }
      if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return; // For Desc
      }
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return; // For AdminData
      }
      if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return; // For Introduction
      }
      if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return; // For Annotations
      }
      // With a null argument this branch always runs and returns, ending the full clear after
      // VariationPoint is reset.
      if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
      {
        this.VariationPoint = null;
        return; // For VariationPoint
      }
      else
      {
      	throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion // IAutosarOjbect Members

    /// <summary>
    /// Writes after the base class's elements in the fixed order ReadElementsFromXml expects:
    /// VARIATION-POINT, the provider and requester cluster references, DATA-ELEMENT-REF, then
    /// DATA-PROVIDER, all in the AUTOSAR namespace.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
          (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      } // if (this._variationPoint != null)
      // A reference is written only when its target path is non-empty, so a lazily created
      // reference that was never pointed anywhere produces no element.
      if (this.ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(this.ProviderSoftwareClusterRef.TargetPath))
	    {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);

        (this.ProviderSoftwareClusterRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
	    }
      if (this.RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(this.RequesterSoftwareClusterRef.TargetPath))
	    {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);

        (this.RequesterSoftwareClusterRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
	    }
      if (this.DataElementRef != null && !string.IsNullOrEmpty(this.DataElementRef.TargetPath))
	    {
        xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);

        (this.DataElementRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
	    }
      if (this._dataProvider != null)     
        {
          xmlWriter.WriteStartElement("DATA-PROVIDER", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(this.DataProvider);
          xmlWriter.WriteEndElement();
        }      
    } // public virtual void WriteElementsAsXml(XmlWriter xmlWriter)

    /// <summary>
    /// Each element is tested once, in the same order as written, against the reader's current
    /// node. An element that is missing is simply skipped. One that appears out of that order is
    /// not consumed here: if DATA-ELEMENT-REF came before PROVIDER-SOFTWARE-CLUSTER-REF, the
    /// provider test would already have failed and the provider element would stay unread.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        (this as IHasVariationPoint).VariationPoint = this.CreateVariationPoint();
        ((this as IHasVariationPoint).VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      } // if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
       if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
      {
        (this.ProviderSoftwareClusterRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      } // if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
      {
        (this.RequesterSoftwareClusterRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      } // if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
      {
        (this.DataElementRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      } // if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
           
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROVIDER")
      {       
        // An empty DATA-PROVIDER element has no content, so DataProvider keeps its prior value.
        // Otherwise the reader steps onto the text node, which CheckTextNode validates before it
        // is read.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-PROVIDER");
          (this as IDiagnosticProvidedDataMapping).DataProvider = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag left by ReadContentAsString, or past the empty element itself.
        xmlReader.Read();
      }      
  } // public virtual void ReadElementsFromXml(XmlReader xmlReader)
  
} // public class DiagnosticProvidedDataMapping
}
