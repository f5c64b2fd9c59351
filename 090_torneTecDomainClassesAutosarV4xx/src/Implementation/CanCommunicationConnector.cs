/*
 * Holds the CAN-specific attributes of a communication connector in the AUTOSAR model and moves
 * them between memory, a generic name-based property interface, a visitor walk and XML. Most
 * scalar values are kept as strings: each setter checks the text against a boolean or
 * positive-integer facet and reports a failure to the shared validator, yet still stores the text,
 * so invalid input survives a load and save. Child objects are created lazily or adopted by
 * setting their parent: the controller reference, the port instances and the variation point. The
 * indexer, AcceptVisitor and DeleteChild each walk the same set of children. WriteElementsAsXml
 * and ReadElementsFromXml must keep the same element order, because the reader only accepts each
 * element at its fixed position after the base class's elements.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// CAN bus specific communication connector attributes.
  /// </summary>
  public class CanCommunicationConnector : AutosarIdentifiableObject, ICanCommunicationConnector
  {
    #region Fields

    /// <summary>
    /// Reference to the communication controller. It is created on the first read of
    /// CommControllerRef and never replaced, because the property has no setter and
    /// SetPropertyValue rejects it.
    /// </summary>
    private ICommunicationControllerObjectRef _commControllerRef;

    /// <summary>
    /// Stored as raw text rather than bool, so a value that fails the boolean facet check is still
    /// held and written back exactly as given. DynamicPncToChannelMappingEnabled uses the same
    /// storage.
    /// </summary>
    private string _createEcuWakeupSource;

    private string _dynamicPncToChannelMappingEnabled;

    /// <summary>
    /// Port instance collection, created lazily with this object as its owner.
    /// </summary>
    private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;

    /// <summary>
    /// Filter masks as plain strings. Unlike the scalar string properties, entries added here are
    /// never facet-checked.
    /// </summary>
    private IList<string> _pncFilterArrayMasks;

    /// <summary>
    /// Meaningful only while _hasPncGatewayType is true. Clearing that flag leaves the old enum
    /// value here, hidden by the getter.
    /// </summary>
    private PncGatewayTypeEnum _pncGatewayType;

    /// <summary>
    /// Presence flag for the gateway type, since an enum field cannot be null.
    /// </summary>
    private Boolean _hasPncGatewayType;

    /// <summary>
    /// Optional variation point. The setter makes this object its parent.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// This and the four fields below hold the PNC wakeup settings as text. Null means absent, and
    /// WriteElementsAsXml then omits that element entirely.
    /// </summary>
    private string _pncWakeupCanId;

    private string _pncWakeupCanIdExtended;

    private string _pncWakeupCanIdMask;

    private string _pncWakeupDataMask;

    private string _pncWakeupDlc;

    #endregion

    #region Public members

    /// <summary>
    /// Default constructor
    /// </summary>
    public CanCommunicationConnector()
      : base()
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="parent">Parent element</param>
    public CanCommunicationConnector(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="shortName">Short name of the referrable object</param>
    public CanCommunicationConnector(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Never returns null: the getter creates the reference on first access. That means reading it,
    /// including from AcceptVisitor and WriteElementsAsXml, also creates it.
    /// </summary>
    public ICommunicationControllerObjectRef CommControllerRef
    {
      get
      {
        if (_commControllerRef == null)
        {
          _commControllerRef = new CommunicationControllerObjectRef(this);
        }
        return _commControllerRef;
      }
    }

    public string CreateEcuWakeupSource
    {
      get
      {
        return _createEcuWakeupSource;
      }
      set
      {
        // A failing value only produces a pattern-constraint message carrying ElementPath, the
        // property name and the rejected text. Nothing is thrown, and the assignment below still
        // happens.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CreateEcuWakeupSource", value, null));
        }
        _createEcuWakeupSource = value;
      }
    }

    public string DynamicPncToChannelMappingEnabled
    {
      get
      {
        return _dynamicPncToChannelMappingEnabled;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DynamicPncToChannelMappingEnabled", value, null));
        }
        _dynamicPncToChannelMappingEnabled = value;
      }
    }

    /// <summary>
    /// Lazily created and returned live, so callers add and remove port instances directly on this
    /// collection.
    /// </summary>
    public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances
    {
      get
      {
        if (_ecuCommPortInstances == null)
        {
          _ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
        }
        return _ecuCommPortInstances;
      }
    }

    /// <summary>
    /// Returns the live list; callers edit it in place, and SetPropertyValue clears and refills it.
    /// </summary>
    public IList<string> PncFilterArrayMasks
    {
      get
      {
        if (_pncFilterArrayMasks == null)
        {
          _pncFilterArrayMasks = new List<string>();
        }
        return _pncFilterArrayMasks;
      }
    }

    public PncGatewayTypeEnum PncGatewayType
    {
      get
      {
        // Throws AutosarPropertyValueNotSetException while no value is present. Check
        // HasPncGatewayType first, or use GetPropertyValue, which yields null in that case.
        if (!HasPncGatewayType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
        }
        return _pncGatewayType;
      }
      set
      {
        _pncGatewayType = value;
        // Assigning through this setter always marks the value present. The only way back to
        // absent is setting HasPncGatewayType to false.
        HasPncGatewayType = true;
      }
    }

    /// <summary>
    /// Publicly settable. Setting it true without assigning a value exposes whatever
    /// _pncGatewayType last held, initially the enum's default.
    /// </summary>
    public bool HasPncGatewayType
    {
      get
      {
        return _hasPncGatewayType;
      }
      set
      {
        _hasPncGatewayType = value;
      }
    }

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Adopts the new point by setting its ParentElement to this object. Assigning null only
        // clears the field and leaves the previous point's ParentElement untouched here.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public string PncWakeupCanId
    {
      get
      {
        return _pncWakeupCanId;
      }
      set
      {
        // The CAN ID is checked as a positive integer, but it is still stored as text.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PncWakeupCanId", value, null));
        }
        _pncWakeupCanId = value;
      }
    }

    public string PncWakeupCanIdExtended
    {
      get
      {
        return _pncWakeupCanIdExtended;
      }
      set
      {
        // The extended-ID flag is checked as a boolean, unlike the neighbouring numeric CAN
        // fields.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PncWakeupCanIdExtended", value, null));
        }
        _pncWakeupCanIdExtended = value;
      }
    }

    public string PncWakeupCanIdMask
    {
      get
      {
        return _pncWakeupCanIdMask;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PncWakeupCanIdMask", value, null));
        }
        _pncWakeupCanIdMask = value;
      }
    }

    public string PncWakeupDataMask
    {
      get
      {
        return _pncWakeupDataMask;
      }
      set
      {
        // The data mask uses the unlimited positive-integer facet check, while the CAN ID, ID mask
        // and DLC use the plain positive-integer check.
        if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PncWakeupDataMask", value, null));
        }
        _pncWakeupDataMask = value;
      }
    }

    public string PncWakeupDlc
    {
      get
      {
        return _pncWakeupDlc;
      }
      set
      {
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PncWakeupDlc", value, null));
        }
        _pncWakeupDlc = value;
      }
    }

    /// <summary>
    /// Finds a child by short name, searching in a fixed order and returning the first hit. For
    /// example, if a port instance and an annotation share a name, the port instance is returned.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Reading EcuCommPortInstances creates the collection if needed, so this lookup never
        // fails on a missing collection.
        IAutosarReferrableObject result = EcuCommPortInstances[shortName];
        if (result != null)
        {
          return result;
        }
        // Desc, AdminData and Introduction are optional single children and are skipped when null.
        // Annotations below is a collection and is queried directly.
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Null means no child of this object carries that short name.
        return null;
      }
    }

    /// <summary>
    /// Replaces any existing point through the setter, so the new point gets this object as parent
    /// and the old one is dropped from this object.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit<CanCommunicationConnector>(this, role);
      // Raises the depth before visiting children and lowers it again at the end. For example,
      // with CurrentLevel 0 on entry and MaxLevel 0, the level becomes 1, every check fails, and
      // only this object is visited; with MaxLevel 1, its direct children are visited too.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      // Because the getter creates the reference, this check always passes, and a reference is
      // visited even when it has no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && CommControllerRef != null)
      {
        CommControllerRef.AcceptVisitor(visitor, "CommControllerRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && EcuCommPortInstances.Count > 0)
      {
        EcuCommPortInstances.AcceptVisitor(visitor, "EcuCommPortInstances");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Restores the entry depth so siblings of this object are visited at the same level.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type descriptors

    /// <summary>
    /// Static, so one descriptor is shared by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once, on the first access to TypeDescriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CanCommunicationConnector));
          _typeDescriptor.XsdName = "CAN-COMMUNICATION-CONNECTOR";
          _typeDescriptor.QualifiedName = "CanCommunicationConnector";
          _typeDescriptor.Description = "CAN bus specific communication connector attributes.";
          // Links to the base class descriptor, so inherited properties are described there rather
          // than repeated here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists every interface this class realizes, including the inherited ones, so lookups by
          // interface find this type.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanCommunicationConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are reused from the interface helpers by name rather than created
          // here. They are listed in the same order that WriteElementsAsXml emits the elements.
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CommControllerRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CreateEcuWakeupSource"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["DynamicPncToChannelMappingEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["EcuCommPortInstances"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncFilterArrayMasks"]);
          _typeDescriptor.PropertyDescriptors.Add(ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncGatewayType"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncWakeupCanId"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncWakeupCanIdExtended"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncWakeupCanIdMask"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncWakeupDataMask"]);
          _typeDescriptor.PropertyDescriptors.Add(ICanCommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncWakeupDlc"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so every instance reports the same object.
      return TypeDescriptor;
    }

    #endregion

    #region IAutosarDataObject methods

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first. This class only answers names the base did not find.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if (propertyName == "CommControllerRef")
      {
        found = true;
        return CommControllerRef;
      }
      if (propertyName == "CreateEcuWakeupSource")
      {
        found = true;
        return CreateEcuWakeupSource;
      }
      if (propertyName == "DynamicPncToChannelMappingEnabled")
      {
        found = true;
        return DynamicPncToChannelMappingEnabled;
      }
      if (propertyName == "EcuCommPortInstances")
      {
        found = true;
        return EcuCommPortInstances;
      }
      if (propertyName == "PncFilterArrayMasks")
      {
        found = true;
        return PncFilterArrayMasks;
      }
      if (propertyName == "PncGatewayType")
      {
        // Found is set to true even when the value is absent. For example, an unset gateway type
        // returns null with found true, while an unknown name returns null with found false.
        found = true;
        if (HasPncGatewayType)
        {
          return PncGatewayType;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "PncWakeupCanId")
      {
        found = true;
        return PncWakeupCanId;
      }
      if (propertyName == "PncWakeupCanIdExtended")
      {
        found = true;
        return PncWakeupCanIdExtended;
      }
      if (propertyName == "PncWakeupCanIdMask")
      {
        found = true;
        return PncWakeupCanIdMask;
      }
      if (propertyName == "PncWakeupDataMask")
      {
        found = true;
        return PncWakeupDataMask;
      }
      if (propertyName == "PncWakeupDlc")
      {
        found = true;
        return PncWakeupDlc;
      }
      // Unknown names report not found, so callers can tell them apart from a property whose value
      // is null.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance. A true result means it handled the name.
      var result = base.SetPropertyValue(propertyName, value);
      if (result)
      {
        return result;
      }
      if (propertyName == "CommControllerRef")
      {
        // The controller reference has no setter. Its target is changed on the reference object
        // itself, so assigning it by name throws instead of returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'CanCommunicationConnector.CommControllerRef' is readonly.");
      }
      if (propertyName == "CreateEcuWakeupSource")
      {
        // A value that is not a string becomes null through the as-cast, which clears the
        // property. The assignment still passes through the setter's facet check.
        CreateEcuWakeupSource = value as string;
        return true;
      }
      if (propertyName == "DynamicPncToChannelMappingEnabled")
      {
        DynamicPncToChannelMappingEnabled = value as string;
        return true;
      }
      if (propertyName == "EcuCommPortInstances")
      {
        // Clears before copying, so the given sequence replaces the old contents instead of being
        // appended to them.
        EcuCommPortInstances.Clear();
        {
          foreach (ICommunicationConnector_EcuCommPortInstance item in (value as IEnumerable<ICommunicationConnector_EcuCommPortInstance>))
          {
            EcuCommPortInstances.Add(item);
          }
        }
        return true;
      }
      if (propertyName == "PncFilterArrayMasks")
      {
        PncFilterArrayMasks.Clear();
        {
          foreach (string item in (value as IEnumerable<string>))
          {
            PncFilterArrayMasks.Add(item);
          }
        }
        return true;
      }
      if (propertyName == "PncGatewayType")
      {
        // Null marks the gateway type absent. Any other value must unbox to PncGatewayTypeEnum, or
        // the cast throws.
        if (value == null)
        {
          HasPncGatewayType = false;
        }
        else
        {
          PncGatewayType = (PncGatewayTypeEnum)value;
        }
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "PncWakeupCanId")
      {
        PncWakeupCanId = value as string;
        return true;
      }
      if (propertyName == "PncWakeupCanIdExtended")
      {
        PncWakeupCanIdExtended = value as string;
        return true;
      }
      if (propertyName == "PncWakeupCanIdMask")
      {
        PncWakeupCanIdMask = value as string;
        return true;
      }
      if (propertyName == "PncWakeupDataMask")
      {
        PncWakeupDataMask = value as string;
        return true;
      }
      if (propertyName == "PncWakeupDlc")
      {
        PncWakeupDlc = value as string;
        return true;
      }
      // False tells the caller that neither this class nor its base knows the property name.
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The target first deletes all of its own children, by being passed null, and is marked
        // deleted before it is detached from this object.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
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
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EcuCommPortInstances.Contains(objectToBeDeleted as ICommunicationConnector_EcuCommPortInstance))
      {
        EcuCommPortInstances.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        // Reached by a null argument or a matching variation point; both only clear the field.
        VariationPoint = null;
      }
      else
      {
        // A non-null object that matched none of the children above is rejected with an exception.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion

    #region IXmlTextWriter member

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the shared identifiable elements first, which is the order
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      // Reading CommControllerRef creates the reference if absent. The element is written only
      // when the reference has a non-empty target path.
      if (CommControllerRef != null && !string.IsNullOrEmpty(CommControllerRef.TargetPath))
      {
        xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)CommControllerRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Tests the backing field, so null omits the element, while an empty string still writes an
      // empty element.
      if (_createEcuWakeupSource != null)
      {
        xmlWriter.WriteStartElement("CREATE-ECU-WAKEUP-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CreateEcuWakeupSource);
        xmlWriter.WriteEndElement();
      }
      if (_dynamicPncToChannelMappingEnabled != null)
      {
        xmlWriter.WriteStartElement("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DynamicPncToChannelMappingEnabled);
        xmlWriter.WriteEndElement();
      }
      if (EcuCommPortInstances.Count > 0)
      {
        xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ICommunicationConnector_EcuCommPortInstance instance in EcuCommPortInstances)
        {
          // Each loop body ends in break, so it runs at most once and acts as a type test. An
          // instance matching none of the three port interfaces writes nothing, and one matching
          // several is written once for each match.
          while (instance is IFramePort)
          {
            IFramePort item = ((IFramePort)(instance));
            xmlWriter.WriteStartElement("FRAME-PORT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
          while (instance is IIPduPort)
          {
            IIPduPort item = ((IIPduPort)(instance));
            xmlWriter.WriteStartElement("I-PDU-PORT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
          while (instance is IISignalPort)
          {
            IISignalPort item = ((IISignalPort)(instance));
            xmlWriter.WriteStartElement("I-SIGNAL-PORT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)item).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            break;
          }
        }
        xmlWriter.WriteEndElement();
      }
      if (PncFilterArrayMasks.Count > 0)
      {
        xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASKS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (string item in PncFilterArrayMasks)
        {
          // Each mask becomes its own child element inside the wrapper, in list order.
          xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASK", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(item);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (HasPncGatewayType)
      {
        xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
        // The enum is written through ToString, which gives the enum member name.
        xmlWriter.WriteString(PncGatewayType.ToString());
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_pncWakeupCanId != null)
      {
        xmlWriter.WriteStartElement("PNC-WAKEUP-CAN-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PncWakeupCanId);
        xmlWriter.WriteEndElement();
      }
      if (_pncWakeupCanIdExtended != null)
      {
        xmlWriter.WriteStartElement("PNC-WAKEUP-CAN-ID-EXTENDED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PncWakeupCanIdExtended);
        xmlWriter.WriteEndElement();
      }
      if (_pncWakeupCanIdMask != null)
      {
        xmlWriter.WriteStartElement("PNC-WAKEUP-CAN-ID-MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PncWakeupCanIdMask);
        xmlWriter.WriteEndElement();
      }
      if (_pncWakeupDataMask != null)
      {
        xmlWriter.WriteStartElement("PNC-WAKEUP-DATA-MASK", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PncWakeupDataMask);
        xmlWriter.WriteEndElement();
      }
      if (_pncWakeupDlc != null)
      {
        xmlWriter.WriteStartElement("PNC-WAKEUP-DLC", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PncWakeupDlc);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Every element below is optional but must appear in this order. Each block checks only the
      // current node; if that node is something else, the block is skipped and the node is left
      // for the next check.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLER-REF")
      {
        ((IXmlFormat)CommControllerRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CREATE-ECU-WAKEUP-SOURCE")
      {
        // An empty element such as a self-closing tag leaves the property unchanged, and the Read
        // after the block steps past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CREATE-ECU-WAKEUP-SOURCE");
          // ReadContentAsString leaves the reader on the end tag, and the Read after the block
          // moves past it to the next sibling.
          CreateEcuWakeupSource = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
          DynamicPncToChannelMappingEnabled = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the closing wrapper tag. Each port element is appended as a new port,
          // which then reads its own content. Any other node goes to HandleUnexpectedXmlNode, and
          // the loop relies on that call to move the reader, or it would meet the same node again.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT")
            {
              ((IXmlFormat)EcuCommPortInstances.AddNewFramePort(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-PORT")
            {
              ((IXmlFormat)EcuCommPortInstances.AddNewIPduPort(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT")
            {
              ((IXmlFormat)EcuCommPortInstances.AddNewISignalPort(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-COMM-PORT-INSTANCES");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASK")
            {
              // An empty mask element adds an empty string, so the number of masks read matches
              // the number of elements. No text-node check is made here.
              string value = string.Empty;
              if (!xmlReader.IsEmptyElement)
              {
                  xmlReader.Read();
                  value = xmlReader.ReadContentAsString();
              }
              PncFilterArrayMasks.Add(value);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-FILTER-ARRAY-MASKS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GATEWAY-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-GATEWAY-TYPE");
          PncGatewayTypeEnum pncGatewayType;
          // When parsing fails, the gateway type keeps its previous presence and value.
          if (XmlFormatUtilities.TryParseEnum<PncGatewayTypeEnum>(xmlReader.ReadContentAsString(), out pncGatewayType, this, "PncGatewayType"))
          {
            PncGatewayType = pncGatewayType;
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new point; any existing point is replaced
        // before the new one reads its content.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-WAKEUP-CAN-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-WAKEUP-CAN-ID");
          PncWakeupCanId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-WAKEUP-CAN-ID-EXTENDED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-WAKEUP-CAN-ID-EXTENDED");
          PncWakeupCanIdExtended = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-WAKEUP-CAN-ID-MASK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-WAKEUP-CAN-ID-MASK");
          PncWakeupCanIdMask = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-WAKEUP-DATA-MASK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-WAKEUP-DATA-MASK");
          PncWakeupDataMask = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-WAKEUP-DLC")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-WAKEUP-DLC");
          // The DLC goes through the setter, so a value that fails the positive-integer check is
          // reported but still stored, matching the other wakeup fields.
          PncWakeupDlc = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
