/*
 * Holds the references of a diagnostic DoIP activation-line port mapping: instance references to a
 * P-port and an R-port prototype, a process reference, two software-cluster references and an
 * optional variation point. Each owned child's ParentElement points back at this object. The
 * process and software-cluster references are created on first read and have no setter, while the
 * two instance references and the variation point are settable and may be null. The same six roles
 * appear in one fixed order in the type descriptor, XML writing, XML reading and visiting.
 * GetPropertyValue and SetPropertyValue defer to the base class first, whereas DeleteChild handles
 * the inherited roles itself.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IDiagnosticDoIpActivationLinePortMapping"/>
  public class DiagnosticDoIpActivationLinePortMapping : AutosarIdentifiableObject, IDiagnosticDoIpActivationLinePortMapping
  {
    /// <summary>
    /// This field, the R-port field and the variation point hold owned children assigned through
    /// public setters or the Create methods. Any of them may stay null, and then that role is
    /// neither written nor visited.
    /// </summary>
    private IPPortPrototypeInExecutableInstanceRef _pPortPrototypeInExecutableIref;
    /// <summary>
    /// This field stays null until the ProcessRef getter first runs. The two software-cluster
    /// fields below follow the same lazy pattern.
    /// </summary>
    private IProcessDesignObjectRef _processRef;
    private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;
    private IVariationPoint _variationPoint;
    private torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
    private torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
    private static ITypeDescriptor _typeDescriptor;

    public DiagnosticDoIpActivationLinePortMapping()
    {
    }

    public DiagnosticDoIpActivationLinePortMapping(IAutosarObjectBase parent) : base(parent)
    {
    }

    public DiagnosticDoIpActivationLinePortMapping(string shortName) : base(shortName)
    {
    }

    public IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
    {
      get { return _pPortPrototypeInExecutableIref; }
      // Only an incoming non-null object gets this object as its ParentElement; null simply
      // empties the role.
      set
      {
        _pPortPrototypeInExecutableIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IProcessDesignObjectRef ProcessRef
    {
      // The first read creates an empty ProcessDesignObjectRef owned by this object, so callers
      // never get null. With no setter, the reference is filled in place, as ReadElementsFromXml
      // does.
      get
      {
        if (_processRef == null)
        {
          var item = new ProcessDesignObjectRef();
          item.ParentElement = this;
          _processRef = item;
        }
        return _processRef;
      }
    }

    public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
    {
      get { return _rPortPrototypeInExecutableIref; }
      set
      {
        _rPortPrototypeInExecutableIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      // This getter follows the same lazy pattern as ProcessRef. A reference created this way but
      // never given a TargetPath is left out of the XML by WriteElementsAsXml.
      get
      {
        if (_providerSoftwareClusterRef == null)
        {
          var item = new CpSoftwareClusterObjectRef();
          item.ParentElement = this;
          _providerSoftwareClusterRef = item;
        }
        return _providerSoftwareClusterRef;
      }
    }

    public torneTec.DomainClasses.Autosar.V4xx.ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        if (_requesterSoftwareClusterRef == null)
        {
          var item = new CpSoftwareClusterObjectRef();
          item.ParentElement = this;
          _requesterSoftwareClusterRef = item;
        }
        return _requesterSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Replaces any existing P-port instance reference with a fresh factory instance, reparents it
    /// through the setter and returns it; the R-port and variation point creators behave the same
    /// way.
    /// </summary>
    public IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref()
    {
      this.PPortPrototypeInExecutableIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
      return this.PPortPrototypeInExecutableIref;
    }

    public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
    {
      this.RPortPrototypeInExecutableIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return this.RPortPrototypeInExecutableIref;
    }

    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// The descriptor is built once on first access and cached in the static field, so all
    /// instances share it. It records the XSD element name, the base descriptor, every realized
    /// interface and the six properties this class adds.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDoIpActivationLinePortMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-PORT-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticDoIpActivationLinePortMapping";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDoIpActivationLinePortMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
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
          // Each property descriptor is taken by name from the helper descriptor that declares it,
          // in the same order as the XML children are written and read.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor.PropertyDescriptors["PPortPrototypeInExecutableIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role  = null)
    {
      //If this node is already deleted, don't navigate this path anymore
      if (IsDeleted) return;
      
      // This object is visited directly rather than through base.AcceptVisitor, and the level is
      // then raised for its children.
      visitor.Visit(this, role);
      // Every child is gated on the raised level. For example, with MaxLevel 0 and CurrentLevel 0
      // on entry, the level becomes 1 and no child is visited. MaxLevel 1 lets each present child
      // receive the visitor at level 1.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (null != LongName)
        {
          this.LongName.AcceptVisitor(visitor, "LongName");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (null != Desc)
        {
          this.Desc.AcceptVisitor(visitor, "Desc");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (null != AdminData)
        {
          this.AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (null != Introduction)
        {
          this.Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          this.Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (null != VariationPoint)
        {
          this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The getter creates the reference when it is absent, so this test always passes and the
        // provider reference is visited even when it has no target. The requester reference below
        // behaves the same.
        if (null != ProviderSoftwareClusterRef)
        {
          this.ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (null != RequesterSoftwareClusterRef)
        {
          this.RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (null != PPortPrototypeInExecutableIref)
        {
          this.PPortPrototypeInExecutableIref.AcceptVisitor(visitor, "PPortPrototypeInExecutableIref");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // As with the software-cluster references, reading ProcessRef creates it when needed, so
        // it is always visited.
        if (null != ProcessRef)
        {
          this.ProcessRef.AcceptVisitor(visitor, "ProcessRef");
        }
      }
         
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (null != RPortPrototypeInExecutableIref)
        {
          this.RPortPrototypeInExecutableIref.AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
        }
      }
         
      // Restores the level the caller entered with, so siblings that follow are visited at that
      // same level.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Inherited properties are tried first. A value of the wrong type becomes null through the as
    /// casts below, which empties that role rather than failing.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      
      if ("VariationPoint" == propertyName)
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      
      // The three lazily created references have no setter, so naming any of them raises
      // AutosarArgumentOutOfRangeException instead of returning false.
      if ("ProviderSoftwareClusterRef" == propertyName)
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDoIpActivationLinePortMapping.ProviderSoftwareClusterRef' is readonly.");
      }
      
      if ("RequesterSoftwareClusterRef" == propertyName)
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDoIpActivationLinePortMapping.RequesterSoftwareClusterRef' is readonly.");
      }
      
      if ("PPortPrototypeInExecutableIref" == propertyName)
      {
        this.PPortPrototypeInExecutableIref = value as IPPortPrototypeInExecutableInstanceRef;
        return true;
      }
      
      if ("ProcessRef" == propertyName)
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDoIpActivationLinePortMapping.ProcessRef' is readonly.");
      }
      
      if ("RPortPrototypeInExecutableIref" == propertyName)
      {
        this.RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
        return true;
      }
      
      // Returning false tells the caller that neither this class nor its bases know the name.
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // First call DeleteChild in all properties that are autosar objects.
      // This ensures that the inverse reference properties are cleared in this
      // object first, which means that they will be skipped in the continue check,
      // preventing unnecessary support code execution for those items.
      if (null != objectToBeDeleted)
      {
        // Before it is unlinked, the object is asked to delete all of its own children, which the
        // null argument requests. It is then flagged IsDeleted, so AcceptVisitor overrides such as
        // the one above skip it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (null == objectToBeDeleted
        || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // Collection roles pass the object, or null meaning all items, to the collection's own
        // DeleteChild.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (null != objectToBeDeleted) return; // No further search needed
      }
      if (null == objectToBeDeleted
        || LongName == objectToBeDeleted) // Single child role
      {
        // Single-child roles are matched by reference equality and cleared by assigning null.
        this.LongName = null;
        if (null != objectToBeDeleted) return; // No further search needed
      }
      if (null == objectToBeDeleted
        || Desc == objectToBeDeleted) // Single child role
      {
        this.Desc = null;
        if (null != objectToBeDeleted) return; // No further search needed
      }
      if (null == objectToBeDeleted
        || AdminData == objectToBeDeleted) // Single child role
      {
        this.AdminData = null;
        if (null != objectToBeDeleted) return; // No further search needed
      }
      if (null == objectToBeDeleted
        || Introduction == objectToBeDeleted) // Single child role
      {
        this.Introduction = null;
        if (null != objectToBeDeleted) return; // No further search needed
      }
      if (null == objectToBeDeleted
        || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (null != objectToBeDeleted) return; // No further search needed
      }
      if (null == objectToBeDeleted
        || VariationPoint == objectToBeDeleted) // Owned reference
      {
        this.VariationPoint = null;
        if (null != objectToBeDeleted) return; // No further search needed
      }
      if (null == objectToBeDeleted
        || PPortPrototypeInExecutableIref == objectToBeDeleted) // Single child role
      {
        this.PPortPrototypeInExecutableIref = null;
        if (null != objectToBeDeleted) return; // No further search needed
      }
      if (null == objectToBeDeleted
        || RPortPrototypeInExecutableIref == objectToBeDeleted) // Single child role
      {
        this.RPortPrototypeInExecutableIref = null;
        return; // No further search needed
      }
      
      // This throw is reached only for a non-null object that matched none of the roles above,
      // since the null case returns in the last branch.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// The lookup returns the child for a known role and sets found. For ProcessRef and the
    /// software-cluster references, the read itself creates the reference if it does not exist yet.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "ProviderSoftwareClusterRef")
      {
        found = true;
        return this.ProviderSoftwareClusterRef;
      }
      if (propertyName == "RequesterSoftwareClusterRef")
      {
        found = true;
        return this.RequesterSoftwareClusterRef;
      }
      if (propertyName == "PPortPrototypeInExecutableIref")
      {
        found = true;
        return this.PPortPrototypeInExecutableIref;
      }
      if (propertyName == "ProcessRef")
      {
        found = true;
        return this.ProcessRef;
      }
      if (propertyName == "RPortPrototypeInExecutableIref")
      {
        found = true;
        return this.RPortPrototypeInExecutableIref;
      }
      found = false;
      return null;
    }

    #region IXmlFormat implementation

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, then the six roles in the order ReadElementsFromXml
      // checks them.
      base.WriteElementsAsXml(xmlWriter);
      if (null != VariationPoint)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Because the getter always returns an object, the decision rests on TargetPath, and a
      // reference left without a target writes nothing.
      if (null != ProviderSoftwareClusterRef
        && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (null != RequesterSoftwareClusterRef
        && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Instance references and the variation point are written whenever they are present, with no
      // check on their content.
      if (null != PPortPrototypeInExecutableIref)
      {
        xmlWriter.WriteStartElement("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        this.PPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (null != ProcessRef
        && !string.IsNullOrEmpty(ProcessRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProcessRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (null != RPortPrototypeInExecutableIref)
      {
        xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        this.RPortPrototypeInExecutableIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion
    #region IXmlParse implementation

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each role is taken at most once and only while the reader sits on its element. A child
      // that appears out of the written order is not picked up by this method.
      base.ReadElementsFromXml(xmlReader);
      if ((XmlNodeType.Element == xmlReader.NodeType) && ("VARIATION-POINT" == xmlReader.LocalName))
      {
        // CreateVariationPoint already stores the new object in VariationPoint; the assignment
        // stores the same object again before it reads its own element.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Moves past the child element just read, to where the next role test looks.
        xmlReader.Read(); // Forward to next XML element
      }
      if ((XmlNodeType.Element == xmlReader.NodeType) && ("PROVIDER-SOFTWARE-CLUSTER-REF" == xmlReader.LocalName))
      {
        // No creation step is needed: the getter supplies the owned reference, which reads its
        // element in place.
        ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read(); // Forward to next XML element
      }
      if ((XmlNodeType.Element == xmlReader.NodeType) && ("REQUESTER-SOFTWARE-CLUSTER-REF" == xmlReader.LocalName))
      {
        RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read(); // Forward to next XML element
      }
      if ((XmlNodeType.Element == xmlReader.NodeType) && ("P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF" == xmlReader.LocalName))
      {
        // The new instance reference replaces any earlier one, so a repeated read gets a fresh
        // object each time.
        this.PPortPrototypeInExecutableIref = this.CreatePPortPrototypeInExecutableIref();
        this.PPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
        xmlReader.Read(); // Forward to next XML element
      }
      if ((XmlNodeType.Element == xmlReader.NodeType) && ("PROCESS-REF" == xmlReader.LocalName))
      {
        this.ProcessRef.ReadFromXml(xmlReader);
        xmlReader.Read(); // Forward to next XML element
      }
      if ((XmlNodeType.Element == xmlReader.NodeType) && ("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF" == xmlReader.LocalName))
      {
        this.RPortPrototypeInExecutableIref = this.CreateRPortPrototypeInExecutableIref();
        this.RPortPrototypeInExecutableIref.ReadFromXml(xmlReader);
        xmlReader.Read(); // Forward to next XML element
      }
    }
    #endregion
  }
}
