using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Defines which OperationCycle is applicable for a DiagnosticEvent.
  /// <para>Recommended Package: DiagnosticMappings
  /// </para>
  /// </summary>
  public class DiagnosticEventToOperationCycleMapping : AutosarIdentifiableObject,
    IDiagnosticEventToOperationCycleMapping,
    ICollectableElement
  {
    #region Variables

    private IVariationPoint _variationPoint;
    private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
    private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
    private IDiagnosticEventObjectRef _diagnosticEventRef;
    private IDiagnosticOperationCycleObjectRef _operationCycleRef;

    #endregion // Variables

    #region Constructors

    /// <overloads>
    /// Initializes a new instance of the <see cref="DiagnosticEventToOperationCycleMapping"/> class.
    /// </overloads>
    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticEventToOperationCycleMapping"/> class.
    /// </summary>
    public DiagnosticEventToOperationCycleMapping()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticEventToOperationCycleMapping"/> class.
    /// </summary>
    /// <param name="parent">The parent of this object.</param>
    public DiagnosticEventToOperationCycleMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticEventToOperationCycleMapping"/> class.
    /// </summary>
    /// <param name="shortName">ShortName of the Autosar object.</param>
    public DiagnosticEventToOperationCycleMapping(string shortName)
      : base(shortName)
    {
    }

    #endregion Constructors

    #region IDiagnosticEventToOperationCycleMapping properties

    /// <summary>
    /// Optional VariationPoint, which could optionally contain the guard for this element.
    /// </summary>
    /// <value>The VariationPoint.</value>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        // The new variation point is re-parented to this element. A null value just clears the
        // field without touching anything else.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Reference to the SoftwareCluster that provides the mapping information.
    /// </summary>
    public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      // The reference is created lazily with this element as its parent and then cached. Callers
      // can fill it in place, but cannot replace it, because there is no setter.
      get
      {
        if (_providerSoftwareClusterRef == null)
        {
          _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return _providerSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Reference to the SoftwareCluster that uses the mapping information.
    /// </summary>
    public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        if (_requesterSoftwareClusterRef == null)
        {
          _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return _requesterSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Reference to the DiagnosticEvent to be associated with the OperationCycle.
    /// </summary>
    public IDiagnosticEventObjectRef DiagnosticEventRef
    {
      get
      {
        if (_diagnosticEventRef == null)
        {
          _diagnosticEventRef = new DiagnosticEventObjectRef(this);
        }
        return _diagnosticEventRef;
      }
    }

    /// <summary>
    /// Reference to the OperationCycle.
    /// </summary>
    public IDiagnosticOperationCycleObjectRef OperationCycleRef
    {
      get
      {
        if (_operationCycleRef == null)
        {
          _operationCycleRef = new DiagnosticOperationCycleObjectRef(this);
        }
        return _operationCycleRef;
      }
    }

    #endregion // IDiagnosticEventToOperationCycleMapping properties

    #region Overridden IAutosarObject properties

    /// <returns>
    /// An IAutosarObject object.
    /// </returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Children are searched in this order and the first match wins. References are not searched,
      // so a short name is never resolved through them.
      get
      {
        IAutosarReferrableObject foundObject;
  
        if (Desc != null)
        {
          foundObject = Desc[shortName];
          if (foundObject != null) return foundObject;
        }
  
        if (AdminData != null)
        {
          foundObject = AdminData[shortName];
          if (foundObject != null) return foundObject;
        }
        if (Introduction != null)
        {
          foundObject = Introduction[shortName];
          if (foundObject != null) return foundObject;
        }
  
        // Annotations is read without a null check, unlike the members tested above it.
        foundObject = Annotations[shortName];
        if (foundObject != null) return foundObject;
  
        if (VariationPoint != null)
        {
          foundObject = VariationPoint[shortName];
          if (foundObject != null) return foundObject;
        }
        return null;
      }
    }
    #endregion // Overridden IAutosarObject properties


    #region Methods

    /// <summary>
    /// Creates the VariationPoint and assigns it to this element.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point, and the setter makes this element its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion // IDiagnosticEventToOperationCycleMapping methods

    #region Implementation of IAutosarObject Members

    /// <summary>
    /// Accepts the specified visitor for visiting elements.
    /// </summary>
    /// <param name="visitor">The visitor used to visit elements.</param>
    /// <param name="role">As AUTOSAR objects may contain references to other objects, this is the role of the referred object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted elements and everything below them are skipped entirely, including the Visit call
      // for this element.
      if (IsDeleted)
        return ;
      visitor.Visit(this, role);
      // The level is raised before the children are visited and lowered after them. This keeps the
      // depth limit relative to this element, so every early return must also restore the level.
      visitor.CurrentLevel++;
      // Each child is visited only while CurrentLevel is at or below MaxLevel. For example, with
      // MaxLevel 0 only this element is visited and none of its children.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      // These getters create the reference on first access, so the null test always passes.
      // Visiting therefore reaches all four references and creates any that did not exist yet.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
        ((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
        ((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticEventRef != null)
        ((IAutosarObjectBase)DiagnosticEventRef).AcceptVisitor(visitor, "DiagnosticEventRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && OperationCycleRef != null)
        ((IAutosarObjectBase)OperationCycleRef).AcceptVisitor(visitor, "OperationCycleRef");
      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Provides access to the type descriptor for this object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and then cached in a static field, so all
        // instances share it.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEventToOperationCycleMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticEventToOperationCycleMapping";
          _typeDescriptor.Description = "Defines which OperationCycle is applicable for a DiagnosticEvent.";
          _typeDescriptor.RecommendedPackage ="DiagnosticMappings";
          // Linking the base descriptor lets the inherited properties be found through the base
          // type instead of being listed again here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToOperationCycleMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the properties declared at this level are added here, each taken from the
          // descriptor of the interface that defines it.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToOperationCycleMappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToOperationCycleMappingHelper.TypeDescriptor.PropertyDescriptors["OperationCycleRef"]);        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor for this object.
    /// </summary>
    /// <returns>The type descriptor for this object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">Name of the property that should be retrieved.</param>
    /// <param name="found">True if the property could be found, false otherwise.</param>
    /// <returns>The value of the specified property. Null if the property was not found at all.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it knows is answered there and never reaches the
      // checks below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "ProviderSoftwareClusterRef")
      {
        found = true;
        return ProviderSoftwareClusterRef;
      }
      if (propertyName == "RequesterSoftwareClusterRef")
      {
        found = true;
        return RequesterSoftwareClusterRef;
      }
      if (propertyName == "DiagnosticEventRef")
      {
        found = true;
        return DiagnosticEventRef;
      }
      if (propertyName == "OperationCycleRef")
      {
        found = true;
        return OperationCycleRef;
      }
      // An unknown name reports found as false and returns null. A known property whose value is
      // null also returns null, so callers must check found to tell the two apart.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the specified property to the given value.
    /// </summary>
    /// <param name="propertyName">Name of the property to be set.</param>
    /// <param name="value">Value of the property.</param>
    /// <returns>True if the value could be set, false otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names handled by the base class are set there first.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null through the as cast, which clears
        // the variation point instead of failing.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      // The references have no setter, so trying to assign one throws instead of returning false.
      // Callers must change the existing reference object in place.
      if (propertyName == "ProviderSoftwareClusterRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToOperationCycleMapping.ProviderSoftwareClusterRef' is readonly.");
      }
      if (propertyName == "RequesterSoftwareClusterRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToOperationCycleMapping.RequesterSoftwareClusterRef' is readonly.");
      }
      if (propertyName == "DiagnosticEventRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToOperationCycleMapping.DiagnosticEventRef' is readonly.");
      }
      if (propertyName == "OperationCycleRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToOperationCycleMapping.OperationCycleRef' is readonly.");
      }
      // False means the name belongs to no property of this type or its base.
      return false;
    }

    /// <summary>
    /// Deletes the given child object.
    /// </summary>
    /// <param name="objectToBeDeleted">Object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
    
      // Before it is unlinked, the child is first told to clear its own children, by being passed
      // null, and is then marked deleted.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName ==  objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return ;
      }
      if ((objectToBeDeleted == null) || (Desc ==  objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return ;
      }
      if ((objectToBeDeleted == null) || (AdminData ==  objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return ;
      }
      if ((objectToBeDeleted == null) || (Introduction ==  objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return ;
      }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // References are not matched by any branch, so passing one ends in the exception below.
      if ((objectToBeDeleted == null) || (VariationPoint ==  objectToBeDeleted))
      {
        VariationPoint = null;
        return ;
      }
      // An object that is not a child of this element is rejected with an exception. By this point
      // it has already been marked deleted by the steps above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion Implementation of IAutosarObject Members

    #region IXmlFormat members

    /// <summary>
    /// Writes the XML representation of the child elements to the current XML writer position as XML form AUTOSAR 4.
    /// </summary>
    /// <param name="xmlWriter">The current XML text writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // The write order matches the order ReadElementsFromXml expects, so output from this method
      // reads back in a single pass.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The reference getters never return null, so whether a reference is written depends only on
      // its TargetPath. A reference that has never been pointed anywhere, with a null or empty
      // path, is left out of the XML.
      if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (DiagnosticEventRef != null && !string.IsNullOrEmpty(DiagnosticEventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)DiagnosticEventRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (OperationCycleRef != null && !string.IsNullOrEmpty(OperationCycleRef.TargetPath))
      {
        xmlWriter.WriteStartElement("OPERATION-CYCLE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)OperationCycleRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads this element from the XML in the xmlReader.
    /// </summary>
    /// <param name="xmlReader">The current XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // A VARIATION-POINT element replaces any variation point already set, because
      // CreateVariationPoint assigns a fresh one before it is filled from the XML.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // Advances the reader so the next name check tests the following sibling rather than the
        // element just read.
        xmlReader.Read();
      }
      // The reference getters create an empty reference on first access, so the reference read
      // here always has a target object owned by this element.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
      {
        ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
      {
        ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
      {
        ((IXmlFormat)DiagnosticEventRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-CYCLE-REF")
      {
        ((IXmlFormat)OperationCycleRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion IXmlFormat members
  } // class DiagnosticEventToOperationCycleMapping
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
